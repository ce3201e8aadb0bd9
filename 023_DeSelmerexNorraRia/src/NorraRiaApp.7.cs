using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {
        /// <summary>
        /// Captions and image indexes come from the NorraRiaApp resources, keyed by each item's
        /// name.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(NorraRiaApp));

            // barButtonItemSpindleWarm
            barButtonItemSpindleWarm.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemSpindleWarm.ImageOptions.ImageIndex")));
            barButtonItemSpindleWarm.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F7)));
            barButtonItemSpindleWarm.Name = "barButtonItemSpindleWarm";
            barButtonItemSpindleWarm.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSpindleBootUp_ItemClick);

            // barButtonItemTFormZeroPoint
            resources.ApplyResources(this.barButtonItemTFormZeroPoint, "barButtonItemTFormZeroPoint");
            this.barButtonItemTFormZeroPoint.Id = 90;
            this.barButtonItemTFormZeroPoint.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormZeroPoint.ImageOptions.ImageIndex")));
            this.barButtonItemTFormZeroPoint.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormZeroPoint.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormZeroPoint.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F11)));
            this.barButtonItemTFormZeroPoint.Name = "barButtonItemTFormZeroPoint";
            this.barButtonItemTFormZeroPoint.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZeroPoint_ItemClick);

            // barButtonItemTFormParkpoint
            resources.ApplyResources(this.barButtonItemTFormParkpoint, "barButtonItemTFormParkpoint");
            this.barButtonItemTFormParkpoint.Id = 91;
            this.barButtonItemTFormParkpoint.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormParkpoint.ImageOptions.ImageIndex")));
            this.barButtonItemTFormParkpoint.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormParkpoint.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormParkpoint.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F10)));
            this.barButtonItemTFormParkpoint.Name = "barButtonItemTFormParkpoint";
            this.barButtonItemTFormParkpoint.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemParkpoint_ItemClick);

            // barButtonItemTFormMeasurePoint
            resources.ApplyResources(this.barButtonItemTFormMeasurePoint, "barButtonItemTFormMeasurePoint");
            this.barButtonItemTFormMeasurePoint.Id = 92;
            this.barButtonItemTFormMeasurePoint.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormMeasurePoint.ImageOptions.ImageIndex")));
            this.barButtonItemTFormMeasurePoint.Name = "barButtonItemTFormMeasurePoint";
            this.barButtonItemTFormMeasurePoint.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMeasurePoint_ItemClick);

            // barButtonItemTFormReferenceMove
            resources.ApplyResources(this.barButtonItemTFormReferenceMove, "barButtonItemTFormReferenceMove");
            this.barButtonItemTFormReferenceMove.Id = 93;
            this.barButtonItemTFormReferenceMove.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormReferenceMove.ImageOptions.ImageIndex")));
            this.barButtonItemTFormReferenceMove.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormReferenceMove.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormReferenceMove.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F12)));
            this.barButtonItemTFormReferenceMove.Name = "barButtonItemTFormReferenceMove";
            this.barButtonItemTFormReferenceMove.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReferenceMove_ItemClick);

            // barButtonItemTFormCheckPosition
            resources.ApplyResources(this.barButtonItemTFormCheckPosition, "barButtonItemTFormCheckPosition");
            this.barButtonItemTFormCheckPosition.Id = 198;
            this.barButtonItemTFormCheckPosition.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemTFormCheckPosition.Name = "barButtonItemTFormCheckPosition";
            this.barButtonItemTFormCheckPosition.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCheckPosition_ItemClick);

            // barButtonItemTFormScanDrawing
            resources.ApplyResources(this.barButtonItemTFormScanDrawing, "barButtonItemTFormScanDrawing");
            this.barButtonItemTFormScanDrawing.Id = 96;
            this.barButtonItemTFormScanDrawing.Name = "barButtonItemTFormScanDrawing";
            this.barButtonItemTFormScanDrawing.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScanDrawing_ItemClick);

            // barButtonItemTFormMaterialList
            resources.ApplyResources(this.barButtonItemTFormMaterialList, "barButtonItemTFormMaterialList");
            this.barButtonItemTFormMaterialList.Id = 104;
            this.barButtonItemTFormMaterialList.Name = "barButtonItemTFormMaterialList";
            this.barButtonItemTFormMaterialList.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMaterialList_ItemClick);

            // barButtonItemTFormLaserStatus
            resources.ApplyResources(this.barButtonItemTFormLaserStatus, "barButtonItemTFormLaserStatus");
            this.barButtonItemTFormLaserStatus.Id = 105;
            this.barButtonItemTFormLaserStatus.Name = "barButtonItemTFormLaserStatus";

            // barSubItemTFormSettings
            resources.ApplyResources(this.barSubItemTFormSettings, "barSubItemTFormSettings");
            this.barSubItemTFormSettings.Id = 106;
            this.barSubItemTFormSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormMachineParameters),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormPositions, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSetAltitudeZ),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMaterialOffset),
                new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTFormMaterialparameters),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormToolsAdjust, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormToolChanger),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSecurityAreas, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormInputs),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMacroSimple, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormScriptTester),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMacroLinks),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormPlugInManager),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormCalibrateVideoPos, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormUnitAndFactor),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormHelpTools),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormOptions, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormLanguage, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormSystemSettings)});
            this.barSubItemTFormSettings.Name = "barSubItemTFormSettings";

            // barSubItemTFormMachineParameters
            resources.ApplyResources(this.barSubItemTFormMachineParameters, "barSubItemTFormMachineParameters");
            this.barSubItemTFormMachineParameters.Id = 107;
            this.barSubItemTFormMachineParameters.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMachineParametersAdjust),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormAssistentMachineParameters),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPassword),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormOpenMachineParameters, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSaveMacineParameters),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormSlave, true)});
            this.barSubItemTFormMachineParameters.Name = "barSubItemTFormMachineParameters";

            // barButtonItemTFormMachineParametersAdjust
            resources.ApplyResources(this.barButtonItemTFormMachineParametersAdjust, "barButtonItemTFormMachineParametersAdjust");
            this.barButtonItemTFormMachineParametersAdjust.Id = 108;
            this.barButtonItemTFormMachineParametersAdjust.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormMachineParametersAdjust.ImageOptions.ImageIndex")));
            this.barButtonItemTFormMachineParametersAdjust.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormMachineParametersAdjust.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormMachineParametersAdjust.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8)));
            this.barButtonItemTFormMachineParametersAdjust.Name = "barButtonItemTFormMachineParametersAdjust";
            this.barButtonItemTFormMachineParametersAdjust.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMachineParametersAdjust_ItemClick);

            // barButtonItemTFormAssistentMachineParameters
            resources.ApplyResources(this.barButtonItemTFormAssistentMachineParameters, "barButtonItemTFormAssistentMachineParameters");
            this.barButtonItemTFormAssistentMachineParameters.Id = 109;
            this.barButtonItemTFormAssistentMachineParameters.Name = "barButtonItemTFormAssistentMachineParameters";
            this.barButtonItemTFormAssistentMachineParameters.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAssistentMachineParameters_ItemClick);

            // barButtonItemPassword
            resources.ApplyResources(this.barButtonItemPassword, "barButtonItemPassword");
            this.barButtonItemPassword.Id = 368;
            this.barButtonItemPassword.Name = "barButtonItemPassword";
            this.barButtonItemPassword.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPassword_ItemClick);

            // barButtonItemTFormOpenMachineParameters
            resources.ApplyResources(this.barButtonItemTFormOpenMachineParameters, "barButtonItemTFormOpenMachineParameters");
            this.barButtonItemTFormOpenMachineParameters.Id = 110;
            this.barButtonItemTFormOpenMachineParameters.Name = "barButtonItemTFormOpenMachineParameters";
            this.barButtonItemTFormOpenMachineParameters.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenMachineParameters_ItemClick);

            // barButtonItemTFormSaveMacineParameters
            resources.ApplyResources(this.barButtonItemTFormSaveMacineParameters, "barButtonItemTFormSaveMacineParameters");
            this.barButtonItemTFormSaveMacineParameters.Id = 111;
            this.barButtonItemTFormSaveMacineParameters.Name = "barButtonItemTFormSaveMacineParameters";
            this.barButtonItemTFormSaveMacineParameters.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveMachineParameters_ItemClick);

            // barSubItemTFormSlave
            resources.ApplyResources(this.barSubItemTFormSlave, "barSubItemTFormSlave");
            this.barSubItemTFormSlave.Id = 112;
            this.barSubItemTFormSlave.Name = "barSubItemTFormSlave";

            // barButtonItemTFormPositions
            resources.ApplyResources(this.barButtonItemTFormPositions, "barButtonItemTFormPositions");
            this.barButtonItemTFormPositions.Id = 113;
            this.barButtonItemTFormPositions.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormPositions.ImageOptions.ImageIndex")));
            this.barButtonItemTFormPositions.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormPositions.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormPositions.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.barButtonItemTFormPositions.Name = "barButtonItemTFormPositions";
            this.barButtonItemTFormPositions.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPositionsItemClick);

            // barButtonItemTFormSetAltitudeZ
            resources.ApplyResources(this.barButtonItemTFormSetAltitudeZ, "barButtonItemTFormSetAltitudeZ");
            this.barButtonItemTFormSetAltitudeZ.Id = 114;
            this.barButtonItemTFormSetAltitudeZ.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormSetAltitudeZ.ImageOptions.ImageIndex")));
            this.barButtonItemTFormSetAltitudeZ.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormSetAltitudeZ.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormSetAltitudeZ.Name = "barButtonItemTFormSetAltitudeZ";
            this.barButtonItemTFormSetAltitudeZ.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSetAltitudeZItemClick);

            // barButtonItemTFormMaterialOffset
            resources.ApplyResources(this.barButtonItemTFormMaterialOffset, "barButtonItemTFormMaterialOffset");
            this.barButtonItemTFormMaterialOffset.Id = 115;
            this.barButtonItemTFormMaterialOffset.Name = "barButtonItemTFormMaterialOffset";
            this.barButtonItemTFormMaterialOffset.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMaterialOffsetItemClick);

            // BarButtonItemTFormMaterialparameters
            resources.ApplyResources(this.BarButtonItemTFormMaterialparameters, "BarButtonItemTFormMaterialparameters");
            this.BarButtonItemTFormMaterialparameters.Id = 116;
            this.BarButtonItemTFormMaterialparameters.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("BarButtonItemTFormMaterialparameters.ImageOptions.ImageIndex")));
            this.BarButtonItemTFormMaterialparameters.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("BarButtonItemTFormMaterialparameters.ImageOptions.LargeImageIndex")));
            this.BarButtonItemTFormMaterialparameters.Name = "BarButtonItemTFormMaterialparameters";
            this.BarButtonItemTFormMaterialparameters.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMaterialparametersItemClick);

            // barButtonItemTFormToolsAdjust
            resources.ApplyResources(this.barButtonItemTFormToolsAdjust, "barButtonItemTFormToolsAdjust");
            this.barButtonItemTFormToolsAdjust.Id = 119;
            this.barButtonItemTFormToolsAdjust.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormToolsAdjust.ImageOptions.ImageIndex")));
            this.barButtonItemTFormToolsAdjust.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormToolsAdjust.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormToolsAdjust.Name = "barButtonItemTFormToolsAdjust";
            this.barButtonItemTFormToolsAdjust.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToolsAdjust_ItemClick);

            // barButtonItemTFormToolChanger
            resources.ApplyResources(this.barButtonItemTFormToolChanger, "barButtonItemTFormToolChanger");
            this.barButtonItemTFormToolChanger.Id = 117;
            this.barButtonItemTFormToolChanger.Name = "barButtonItemTFormToolChanger";
            this.barButtonItemTFormToolChanger.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToolChanger_ItemClick);

            // barButtonItem1 - Material
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 350;
            this.barButtonItem1.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItem1.ImageOptions.ImageIndex")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMaterial_ItemClick);

            // barButtonItemTFormSecurityAreas
            resources.ApplyResources(this.barButtonItemTFormSecurityAreas, "barButtonItemTFormSecurityAreas");
            this.barButtonItemTFormSecurityAreas.Id = 122;
            this.barButtonItemTFormSecurityAreas.Name = "barButtonItemTFormSecurityAreas";
            this.barButtonItemTFormSecurityAreas.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSecurityAreas_ItemClick);

            // barSubItemTFormInputs
            resources.ApplyResources(this.barSubItemTFormInputs, "barSubItemTFormInputs");
            this.barSubItemTFormInputs.Id = 124;
            this.barSubItemTFormInputs.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormKeypad),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormHandWheel),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormJoystick),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormServer, true)});
            this.barSubItemTFormInputs.Name = "barSubItemTFormInputs";

            // barButtonItemTFormKeypad
            resources.ApplyResources(this.barButtonItemTFormKeypad, "barButtonItemTFormKeypad");
            this.barButtonItemTFormKeypad.Id = 125;
            this.barButtonItemTFormKeypad.Name = "barButtonItemTFormKeypad";
            this.barButtonItemTFormKeypad.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKeypad_ItemClick);

            // barButtonItemTFormHandWheel
            resources.ApplyResources(this.barButtonItemTFormHandWheel, "barButtonItemTFormHandWheel");
            this.barButtonItemTFormHandWheel.Id = 127;
            this.barButtonItemTFormHandWheel.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormHandWheel.ImageOptions.ImageIndex")));
            this.barButtonItemTFormHandWheel.Name = "barButtonItemTFormHandWheel";
            this.barButtonItemTFormHandWheel.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHandWheel_ItemClick);

            // barButtonItemTFormJoystick
            resources.ApplyResources(this.barButtonItemTFormJoystick, "barButtonItemTFormJoystick");
            this.barButtonItemTFormJoystick.Id = 126;
            this.barButtonItemTFormJoystick.Name = "barButtonItemTFormJoystick";
            this.barButtonItemTFormJoystick.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemJoystick_ItemClick);

            // barButtonItemTFormServer
            resources.ApplyResources(this.barButtonItemTFormServer, "barButtonItemTFormServer");
            this.barButtonItemTFormServer.Id = 128;
            this.barButtonItemTFormServer.Name = "barButtonItemTFormServer";
            this.barButtonItemTFormServer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTFormServer.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemServer_ItemClick);

            // barButtonItemTFormMacroSimple
            resources.ApplyResources(this.barButtonItemTFormMacroSimple, "barButtonItemTFormMacroSimple");
            this.barButtonItemTFormMacroSimple.Id = 129;
            this.barButtonItemTFormMacroSimple.Name = "barButtonItemTFormMacroSimple";
            this.barButtonItemTFormMacroSimple.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMacroSimple_ItemClick);

            // barButtonItemTFormScriptTester
            resources.ApplyResources(this.barButtonItemTFormScriptTester, "barButtonItemTFormScriptTester");
            this.barButtonItemTFormScriptTester.Id = 130;
            this.barButtonItemTFormScriptTester.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormScriptTester.ImageOptions.ImageIndex")));
            this.barButtonItemTFormScriptTester.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormScriptTester.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormScriptTester.Name = "barButtonItemTFormScriptTester";
            this.barButtonItemTFormScriptTester.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemScriptTesterItemClick);

            // barButtonItemTFormMacroLinks
            resources.ApplyResources(this.barButtonItemTFormMacroLinks, "barButtonItemTFormMacroLinks");
            this.barButtonItemTFormMacroLinks.Id = 131;
            this.barButtonItemTFormMacroLinks.Name = "barButtonItemTFormMacroLinks";
            this.barButtonItemTFormMacroLinks.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMacroLinksItemClick);

            // barButtonItemTFormPlugInManager
            resources.ApplyResources(this.barButtonItemTFormPlugInManager, "barButtonItemTFormPlugInManager");
            this.barButtonItemTFormPlugInManager.Id = 132;
            this.barButtonItemTFormPlugInManager.Name = "barButtonItemTFormPlugInManager";
            this.barButtonItemTFormPlugInManager.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPlugInManager_ItemClick);

            // barButtonItemTFormCalibrateVideoPos
            resources.ApplyResources(this.barButtonItemTFormCalibrateVideoPos, "barButtonItemTFormCalibrateVideoPos");
            this.barButtonItemTFormCalibrateVideoPos.Id = 133;
            this.barButtonItemTFormCalibrateVideoPos.Name = "barButtonItemTFormCalibrateVideoPos";
            this.barButtonItemTFormCalibrateVideoPos.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCalibrateVideoPosItemClick);

            // barButtonItemTFormUnitAndFactor
            resources.ApplyResources(this.barButtonItemTFormUnitAndFactor, "barButtonItemTFormUnitAndFactor");
            this.barButtonItemTFormUnitAndFactor.Id = 134;
            this.barButtonItemTFormUnitAndFactor.Name = "barButtonItemTFormUnitAndFactor";
            this.barButtonItemTFormUnitAndFactor.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnitAndFactor_ItemClick);

            // barButtonItemTFormHelpTools
            resources.ApplyResources(this.barButtonItemTFormHelpTools, "barButtonItemTFormHelpTools");
            this.barButtonItemTFormHelpTools.Id = 135;
            this.barButtonItemTFormHelpTools.Name = "barButtonItemTFormHelpTools";
            this.barButtonItemTFormHelpTools.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpTools_ItemClick);

            // barButtonItemTFormOptions
            resources.ApplyResources(this.barButtonItemTFormOptions, "barButtonItemTFormOptions");
            this.barButtonItemTFormOptions.Id = 123;
            this.barButtonItemTFormOptions.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormOptions.ImageOptions.ImageIndex")));
            this.barButtonItemTFormOptions.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormOptions.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormOptions.Name = "barButtonItemTFormOptions";
            this.barButtonItemTFormOptions.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOptions_ItemClick);

            // barSubItemTFormLanguage
            resources.ApplyResources(this.barSubItemTFormLanguage, "barSubItemTFormLanguage");
            this.barSubItemTFormLanguage.Id = 136;
            this.barSubItemTFormLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormEnglish),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormDeutsch),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormPolski),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormPortugues),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormNederlands),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemItalian)});
            this.barSubItemTFormLanguage.Name = "barSubItemTFormLanguage";

            // barCheckItemTFormEnglish
            resources.ApplyResources(this.barCheckItemTFormEnglish, "barCheckItemTFormEnglish");
            this.barCheckItemTFormEnglish.Id = 140;
            this.barCheckItemTFormEnglish.Name = "barCheckItemTFormEnglish";
            this.barCheckItemTFormEnglish.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEnglish_CheckedChanged);

            // barCheckItemTFormDeutsch
            resources.ApplyResources(this.barCheckItemTFormDeutsch, "barCheckItemTFormDeutsch");
            this.barCheckItemTFormDeutsch.Id = 141;
            this.barCheckItemTFormDeutsch.Name = "barCheckItemTFormDeutsch";
            this.barCheckItemTFormDeutsch.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDeutsch_CheckedChanged);

            // barCheckItemTFormPolski
            resources.ApplyResources(this.barCheckItemTFormPolski, "barCheckItemTFormPolski");
            this.barCheckItemTFormPolski.Id = 142;
            this.barCheckItemTFormPolski.Name = "barCheckItemTFormPolski";
            this.barCheckItemTFormPolski.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPolski_CheckedChanged);

            // barCheckItemTFormPortugues
            resources.ApplyResources(this.barCheckItemTFormPortugues, "barCheckItemTFormPortugues");
            this.barCheckItemTFormPortugues.Id = 143;
            this.barCheckItemTFormPortugues.Name = "barCheckItemTFormPortugues";
            this.barCheckItemTFormPortugues.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPortugues_CheckedChanged);

            // barCheckItemTFormNederlands
            resources.ApplyResources(this.barCheckItemTFormNederlands, "barCheckItemTFormNederlands");
            this.barCheckItemTFormNederlands.Id = 144;
            this.barCheckItemTFormNederlands.Name = "barCheckItemTFormNederlands";
            this.barCheckItemTFormNederlands.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemNederlands_CheckedChanged);

            // barCheckItemItalian
            resources.ApplyResources(this.barCheckItemItalian, "barCheckItemItalian");
            this.barCheckItemItalian.Id = 367;
            this.barCheckItemItalian.Name = "barCheckItemItalian";
            this.barCheckItemItalian.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemItalian_CheckedChanged);

            // barSubItemTFormSystemSettings
            resources.ApplyResources(this.barSubItemTFormSystemSettings, "barSubItemTFormSystemSettings");
            this.barSubItemTFormSystemSettings.Id = 164;
            this.barSubItemTFormSystemSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSystemSave),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSystemRestore),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormLoadAllSettings, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSetLink, true)});
            this.barSubItemTFormSystemSettings.Name = "barSubItemTFormSystemSettings";

            // barButtonItemTFormSystemSave
            resources.ApplyResources(this.barButtonItemTFormSystemSave, "barButtonItemTFormSystemSave");
            this.barButtonItemTFormSystemSave.Id = 165;
            this.barButtonItemTFormSystemSave.Name = "barButtonItemTFormSystemSave";
            this.barButtonItemTFormSystemSave.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSystemBackup_ItemClick);

            // barButtonItemTFormSystemRestore
            resources.ApplyResources(this.barButtonItemTFormSystemRestore, "barButtonItemTFormSystemRestore");
            this.barButtonItemTFormSystemRestore.Id = 166;
            this.barButtonItemTFormSystemRestore.Name = "barButtonItemTFormSystemRestore";
            this.barButtonItemTFormSystemRestore.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSystemRestore_ItemClick);

            // barButtonItemTFormLoadAllSettings
            resources.ApplyResources(this.barButtonItemTFormLoadAllSettings, "barButtonItemTFormLoadAllSettings");
            this.barButtonItemTFormLoadAllSettings.Id = 167;
            this.barButtonItemTFormLoadAllSettings.Name = "barButtonItemTFormLoadAllSettings";
            this.barButtonItemTFormLoadAllSettings.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadAllSettings_ItemClick);

            // barButtonItemTFormSetLink
            resources.ApplyResources(this.barButtonItemTFormSetLink, "barButtonItemTFormSetLink");
            this.barButtonItemTFormSetLink.Id = 168;
            this.barButtonItemTFormSetLink.Name = "barButtonItemTFormSetLink";
            this.barButtonItemTFormSetLink.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetLink_ItemClick);

            // barSubItemExtensions
            resources.ApplyResources(this.barSubItemExtensions, "barSubItemExtensions");
            this.barSubItemExtensions.Id = 371;
            this.barSubItemExtensions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTCPIP),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdminOfDataChannels)});
            this.barSubItemExtensions.Name = "barSubItemExtensions";

            // barButtonItemTCPIP
            resources.ApplyResources(this.barButtonItemTCPIP, "barButtonItemTCPIP");
            this.barButtonItemTCPIP.Id = 372;
            this.barButtonItemTCPIP.Name = "barButtonItemTCPIP";
            this.barButtonItemTCPIP.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTCPIP_ItemClick);

            // barButtonItemAdminOfDataChannels
            resources.ApplyResources(this.barButtonItemAdminOfDataChannels, "barButtonItemAdminOfDataChannels");
            this.barButtonItemAdminOfDataChannels.Id = 374;
            this.barButtonItemAdminOfDataChannels.Name = "barButtonItemAdminOfDataChannels";
            this.barButtonItemAdminOfDataChannels.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdminOfDataChannels_ItemClick);

            // barSubItemTFormTools
            resources.ApplyResources(this.barSubItemTFormTools, "barSubItemTFormTools");
            this.barSubItemTFormTools.Id = 118;
            this.barSubItemTFormTools.Name = "barSubItemTFormTools";

            // barButtonItemTFormToolsOpen
            resources.ApplyResources(this.barButtonItemTFormToolsOpen, "barButtonItemTFormToolsOpen");
            this.barButtonItemTFormToolsOpen.Id = 120;
            this.barButtonItemTFormToolsOpen.Name = "barButtonItemTFormToolsOpen";

            // barButtonItemTFormToolsSave
            resources.ApplyResources(this.barButtonItemTFormToolsSave, "barButtonItemTFormToolsSave");
            this.barButtonItemTFormToolsSave.Id = 121;
            this.barButtonItemTFormToolsSave.Name = "barButtonItemTFormToolsSave";

            // barSubItemTFormSkins
            resources.ApplyResources(this.barSubItemTFormSkins, "barSubItemTFormSkins");
            this.barSubItemTFormSkins.Id = 147;
            this.barSubItemTFormSkins.Name = "barSubItemTFormSkins";

            // barCheckItemTFormDefault
            resources.ApplyResources(this.barCheckItemTFormDefault, "barCheckItemTFormDefault");
            this.barCheckItemTFormDefault.Id = 148;
            this.barCheckItemTFormDefault.Name = "barCheckItemTFormDefault";

            // barCheckItemTFormBlue
            resources.ApplyResources(this.barCheckItemTFormBlue, "barCheckItemTFormBlue");
            this.barCheckItemTFormBlue.Id = 149;
            this.barCheckItemTFormBlue.Name = "barCheckItemTFormBlue";

            // barCheckItemTFormIMaginary
            resources.ApplyResources(this.barCheckItemTFormIMaginary, "barCheckItemTFormIMaginary");
            this.barCheckItemTFormIMaginary.Id = 150;
            this.barCheckItemTFormIMaginary.Name = "barCheckItemTFormIMaginary";

            // barCheckItemTFormMetropolis
            resources.ApplyResources(this.barCheckItemTFormMetropolis, "barCheckItemTFormMetropolis");
            this.barCheckItemTFormMetropolis.Id = 151;
            this.barCheckItemTFormMetropolis.Name = "barCheckItemTFormMetropolis";

            // barCheckItemTFormStudio
            resources.ApplyResources(this.barCheckItemTFormStudio, "barCheckItemTFormStudio");
            this.barCheckItemTFormStudio.Id = 152;
            this.barCheckItemTFormStudio.Name = "barCheckItemTFormStudio";

            // barCheckItemTFormCaramel
            resources.ApplyResources(this.barCheckItemTFormCaramel, "barCheckItemTFormCaramel");
            this.barCheckItemTFormCaramel.Id = 153;
            this.barCheckItemTFormCaramel.Name = "barCheckItemTFormCaramel";

            // barCheckItemTFormMoneyTwins
            resources.ApplyResources(this.barCheckItemTFormMoneyTwins, "barCheckItemTFormMoneyTwins");
            this.barCheckItemTFormMoneyTwins.Id = 154;
            this.barCheckItemTFormMoneyTwins.Name = "barCheckItemTFormMoneyTwins";

            // barCheckItemTFormBlack
            resources.ApplyResources(this.barCheckItemTFormBlack, "barCheckItemTFormBlack");
            this.barCheckItemTFormBlack.Id = 155;
            this.barCheckItemTFormBlack.Name = "barCheckItemTFormBlack";

            // barCheckItemTFormLilian
            resources.ApplyResources(this.barCheckItemTFormLilian, "barCheckItemTFormLilian");
            this.barCheckItemTFormLilian.Id = 156;
            this.barCheckItemTFormLilian.Name = "barCheckItemTFormLilian";

            // barCheckItemTFormSky
            resources.ApplyResources(this.barCheckItemTFormSky, "barCheckItemTFormSky");
            this.barCheckItemTFormSky.Id = 157;
            this.barCheckItemTFormSky.Name = "barCheckItemTFormSky";

            // barCheckItemTFormGreen
            resources.ApplyResources(this.barCheckItemTFormGreen, "barCheckItemTFormGreen");
            this.barCheckItemTFormGreen.Id = 158;
            this.barCheckItemTFormGreen.Name = "barCheckItemTFormGreen";

            // barCheckItemTFormGlassOceans
            resources.ApplyResources(this.barCheckItemTFormGlassOceans, "barCheckItemTFormGlassOceans");
            this.barCheckItemTFormGlassOceans.Id = 160;
            this.barCheckItemTFormGlassOceans.Name = "barCheckItemTFormGlassOceans";

            // barCheckItemTFormOffice2013
            resources.ApplyResources(this.barCheckItemTFormOffice2013, "barCheckItemTFormOffice2013");
            this.barCheckItemTFormOffice2013.Id = 161;
            this.barCheckItemTFormOffice2013.Name = "barCheckItemTFormOffice2013";

            // barCheckItemTFormMac
            resources.ApplyResources(this.barCheckItemTFormMac, "barCheckItemTFormMac");
            this.barCheckItemTFormMac.Id = 162;
            this.barCheckItemTFormMac.Name = "barCheckItemTFormMac";

            // barCheckItemTFormSkinOff
            resources.ApplyResources(this.barCheckItemTFormSkinOff, "barCheckItemTFormSkinOff");
            this.barCheckItemTFormSkinOff.Id = 163;
            this.barCheckItemTFormSkinOff.Name = "barCheckItemTFormSkinOff";

            // barSubItemTFormPlugIns
            resources.ApplyResources(this.barSubItemTFormPlugIns, "barSubItemTFormPlugIns");
            this.barSubItemTFormPlugIns.Id = 169;
            this.barSubItemTFormPlugIns.Name = "barSubItemTFormPlugIns";

            // barSubItemTFormWindow
            resources.ApplyResources(this.barSubItemTFormWindow, "barSubItemTFormWindow");
            this.barSubItemTFormWindow.Id = 170;
            this.barSubItemTFormWindow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemDrawing),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTForm2DView, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTForm3DView),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormCamera, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormManualMove),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormTextEditor),
                new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormMoreWindows, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSimulation, true)});
            this.barSubItemTFormWindow.Name = "barSubItemTFormWindow";

            // barCheckItemDrawing
            resources.ApplyResources(this.barCheckItemDrawing, "barCheckItemDrawing");
            this.barCheckItemDrawing.Id = 331;
            this.barCheckItemDrawing.Name = "barCheckItemDrawing";
            this.barCheckItemDrawing.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemDrawing_CheckedChanged);

            // barCheckItemTForm2DView
            resources.ApplyResources(this.barCheckItemTForm2DView, "barCheckItemTForm2DView");
            this.barCheckItemTForm2DView.Id = 171;
            this.barCheckItemTForm2DView.Name = "barCheckItemTForm2DView";
            this.barCheckItemTForm2DView.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItem2DViewCheckedChanged);

            // barCheckItemTForm3DView
            resources.ApplyResources(this.barCheckItemTForm3DView, "barCheckItemTForm3DView");
            this.barCheckItemTForm3DView.Id = 172;
            this.barCheckItemTForm3DView.Name = "barCheckItemTForm3DView";
            this.barCheckItemTForm3DView.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItem3DViewCheckedChanged);

            // barCheckItemTFormCamera
            resources.ApplyResources(this.barCheckItemTFormCamera, "barCheckItemTFormCamera");
            this.barCheckItemTFormCamera.Id = 173;
            this.barCheckItemTFormCamera.Name = "barCheckItemTFormCamera";
            this.barCheckItemTFormCamera.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemCameraCheckedChanged);

            // barCheckItemTFormManualMove
            resources.ApplyResources(this.barCheckItemTFormManualMove, "barCheckItemTFormManualMove");
            this.barCheckItemTFormManualMove.Id = 174;
            this.barCheckItemTFormManualMove.Name = "barCheckItemTFormManualMove";
            this.barCheckItemTFormManualMove.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemManualMoveCheckedChanged);

            // barCheckItemTFormTextEditor
            resources.ApplyResources(this.barCheckItemTFormTextEditor, "barCheckItemTFormTextEditor");
            this.barCheckItemTFormTextEditor.Id = 175;
            this.barCheckItemTFormTextEditor.Name = "barCheckItemTFormTextEditor";
            this.barCheckItemTFormTextEditor.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemTextEdit_CheckedChanged);

            // barSubItemTFormMoreWindows
            resources.ApplyResources(this.barSubItemTFormMoreWindows, "barSubItemTFormMoreWindows");
            this.barSubItemTFormMoreWindows.Id = 177;
            this.barSubItemTFormMoreWindows.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormAbsCoordinates2),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormRelCoordinaten2)});
            this.barSubItemTFormMoreWindows.Name = "barSubItemTFormMoreWindows";

            // barCheckItemTFormAbsCoordinates2
            resources.ApplyResources(this.barCheckItemTFormAbsCoordinates2, "barCheckItemTFormAbsCoordinates2");
            this.barCheckItemTFormAbsCoordinates2.Id = 178;
            this.barCheckItemTFormAbsCoordinates2.Name = "barCheckItemTFormAbsCoordinates2";
            this.barCheckItemTFormAbsCoordinates2.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAbsCoordinates2_CheckedChanged);

            // barCheckItemTFormRelCoordinaten2
            resources.ApplyResources(this.barCheckItemTFormRelCoordinaten2, "barCheckItemTFormRelCoordinaten2");
            this.barCheckItemTFormRelCoordinaten2.Id = 179;
            this.barCheckItemTFormRelCoordinaten2.Name = "barCheckItemTFormRelCoordinaten2";
            this.barCheckItemTFormRelCoordinaten2.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemRelCoordinaten2_CheckedChanged);

            // barCheckItemTFormSimulation
            resources.ApplyResources(this.barCheckItemTFormSimulation, "barCheckItemTFormSimulation");
            this.barCheckItemTFormSimulation.Id = 180;
            this.barCheckItemTFormSimulation.Name = "barCheckItemTFormSimulation";
            this.barCheckItemTFormSimulation.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSimulation_CheckedChanged);

            // barSubItemTFormHelp
            resources.ApplyResources(this.barSubItemTFormHelp, "barSubItemTFormHelp");
            this.barSubItemTFormHelp.Id = 182;
            this.barSubItemTFormHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormContent),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormYoutube),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormSendProblem, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormFirmwareUpdate),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormRegistry, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormRegistryCode),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormVideoPosReg, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormChangeVersion, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormVersDiff),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormUpgrade),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormRemoteMaintenance, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSystemInfo),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemIdentNumber),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormAbout, true)});
            this.barSubItemTFormHelp.Name = "barSubItemTFormHelp";

            // barButtonItemTFormContent
            resources.ApplyResources(this.barButtonItemTFormContent, "barButtonItemTFormContent");
            this.barButtonItemTFormContent.Id = 183;
            this.barButtonItemTFormContent.ItemShortcut = 
                new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F1)));
            this.barButtonItemTFormContent.Name = "barButtonItemTFormContent";
            this.barButtonItemTFormContent.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemContentItemClick);

            // barButtonItemTFormYoutube
            resources.ApplyResources(this.barButtonItemTFormYoutube, "barButtonItemTFormYoutube");
            this.barButtonItemTFormYoutube.Id = 184;
            this.barButtonItemTFormYoutube.Name = "barButtonItemTFormYoutube";
            this.barButtonItemTFormYoutube.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemYoutube_ItemClick);

            // barButtonItemTFormSendProblem
            resources.ApplyResources(this.barButtonItemTFormSendProblem, "barButtonItemTFormSendProblem");
            this.barButtonItemTFormSendProblem.Id = 185;
            this.barButtonItemTFormSendProblem.Name = "barButtonItemTFormSendProblem";
            this.barButtonItemTFormSendProblem.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSendProblemItemClick);

            // barButtonItemTFormFirmwareUpdate
            resources.ApplyResources(this.barButtonItemTFormFirmwareUpdate, "barButtonItemTFormFirmwareUpdate");
            this.barButtonItemTFormFirmwareUpdate.Id = 186;
            this.barButtonItemTFormFirmwareUpdate.Name = "barButtonItemTFormFirmwareUpdate";
            this.barButtonItemTFormFirmwareUpdate.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemFirmwareUpdateItemClick);

            // barButtonItemTFormRegistry
            resources.ApplyResources(this.barButtonItemTFormRegistry, "barButtonItemTFormRegistry");
            this.barButtonItemTFormRegistry.Id = 187;
            this.barButtonItemTFormRegistry.Name = "barButtonItemTFormRegistry";
            this.barButtonItemTFormRegistry.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTFormRegistry.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegistry_ItemClick);

            // barButtonItemTFormRegistryCode
            resources.ApplyResources(this.barButtonItemTFormRegistryCode, "barButtonItemTFormRegistryCode");
            this.barButtonItemTFormRegistryCode.Id = 188;
            this.barButtonItemTFormRegistryCode.Name = "barButtonItemTFormRegistryCode";
            this.barButtonItemTFormRegistryCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTFormRegistryCode.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegistryCode_ItemClick);

            // barButtonItemTFormVideoPosReg
            resources.ApplyResources(this.barButtonItemTFormVideoPosReg, "barButtonItemTFormVideoPosReg");
            this.barButtonItemTFormVideoPosReg.Id = 189;
            this.barButtonItemTFormVideoPosReg.Name = "barButtonItemTFormVideoPosReg";
            this.barButtonItemTFormVideoPosReg.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemVideoPosRegItemClick);

            // barButtonItemTFormChangeVersion
            resources.ApplyResources(this.barButtonItemTFormChangeVersion, "barButtonItemTFormChangeVersion");
            this.barButtonItemTFormChangeVersion.Id = 191;
            this.barButtonItemTFormChangeVersion.Name = "barButtonItemTFormChangeVersion";
            this.barButtonItemTFormChangeVersion.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangeVersion_ItemClick);

            // barButtonItemTFormVersDiff
            resources.ApplyResources(this.barButtonItemTFormVersDiff, "barButtonItemTFormVersDiff");
            this.barButtonItemTFormVersDiff.Id = 190;
            this.barButtonItemTFormVersDiff.Name = "barButtonItemTFormVersDiff";
            this.barButtonItemTFormVersDiff.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVersDiff_ItemClick);

            // barButtonItemTFormUpgrade
            resources.ApplyResources(this.barButtonItemTFormUpgrade, "barButtonItemTFormUpgrade");
            this.barButtonItemTFormUpgrade.Id = 192;
            this.barButtonItemTFormUpgrade.Name = "barButtonItemTFormUpgrade";
            this.barButtonItemTFormUpgrade.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpgrade_ItemClick);

            // barButtonItemTFormRemoteMaintenance
            resources.ApplyResources(this.barButtonItemTFormRemoteMaintenance, "barButtonItemTFormRemoteMaintenance");
            this.barButtonItemTFormRemoteMaintenance.Id = 193;
            this.barButtonItemTFormRemoteMaintenance.Name = "barButtonItemTFormRemoteMaintenance";
            this.barButtonItemTFormRemoteMaintenance.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemoteMaintenance_ItemClick);

            // barCheckItemSystemInfo
            resources.ApplyResources(this.barCheckItemSystemInfo, "barCheckItemSystemInfo");
            this.barCheckItemSystemInfo.Id = 321;
            this.barCheckItemSystemInfo.Name = "barCheckItemSystemInfo";
            this.barCheckItemSystemInfo.CheckedChanged += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSystemInfo_CheckedChanged);

            // barButtonItemIdentNumber
            resources.ApplyResources(this.barButtonItemIdentNumber, "barButtonItemIdentNumber");
            this.barButtonItemIdentNumber.Id = 375;
            this.barButtonItemIdentNumber.Name = "barButtonItemIdentNumber";
            this.barButtonItemIdentNumber.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIdentNumber_ItemClick);

            // barButtonItemTFormAbout
            resources.ApplyResources(this.barButtonItemTFormAbout, "barButtonItemTFormAbout");
            this.barButtonItemTFormAbout.Id = 194;
            this.barButtonItemTFormAbout.Name = "barButtonItemTFormAbout";
            this.barButtonItemTFormAbout.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemAboutItemClick);

            // barButtonItemTFormInfo
            this.barButtonItemTFormInfo.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.barButtonItemTFormInfo, "barButtonItemTFormInfo");
            this.barButtonItemTFormInfo.Id = 195;
            this.barButtonItemTFormInfo.Name = "barButtonItemTFormInfo";
            this.barButtonItemTFormInfo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemTFormInfo.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInfo_ItemClick);

            // barButtonItemTFormCADDrawing
            this.barButtonItemTFormCADDrawing.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonItemTFormCADDrawing, "barButtonItemTFormCADDrawing");
            this.barButtonItemTFormCADDrawing.Id = 196;
            this.barButtonItemTFormCADDrawing.ImageOptions.ImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormCADDrawing.ImageOptions.ImageIndex")));
            this.barButtonItemTFormCADDrawing.ImageOptions.LargeImageIndex = 
                ((int)(resources.GetObject("barButtonItemTFormCADDrawing.ImageOptions.LargeImageIndex")));
            this.barButtonItemTFormCADDrawing.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItemTFormCADDrawing.Name = "barButtonItemTFormCADDrawing";
            this.barButtonItemTFormCADDrawing.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemTFormCADDrawing.ItemClick += 
                new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCadDrawingItemClick);

            // barCheckItemTFormEmulator
            this.barCheckItemTFormEmulator.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barCheckItemTFormEmulator, "barCheckItemTFormEmulator");
            this.barCheckItemTFormEmulator.Id = 199;
        }
    }
}
