/*
 * Builds the system-info panel's read-only fields, file and folder buttons, command list, and 200
 * ms timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Info {
  public partial class SystemInfoControl : DevExpress.XtraEditors.XtraUserControl {

    /// <summary>
    /// Layout is suspended and components held in BeginInit until all settings are applied; the
    /// timer is not started here.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.textEditIP = new DevExpress.XtraEditors.TextEdit();
      this.textEditFirmwareOfExtensions = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod0Inputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod0Outputs = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonOpenConfig = new DevExpress.XtraEditors.SimpleButton();
      this.textEditConfigFile = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonOpenLog = new DevExpress.XtraEditors.SimpleButton();
      this.textEditLogFile = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod0DA1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditCountOfPWMModules = new DevExpress.XtraEditors.TextEdit();
      this.textEditCountOfOutInModules = new DevExpress.XtraEditors.TextEdit();
      this.textEditCentralUnitInternalVoltageU33 = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCopyToClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.textEditCON4Inp = new DevExpress.XtraEditors.TextEdit();
      this.textEditCON3Out = new DevExpress.XtraEditors.TextEdit();
      this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
      this.textEditStatus = new DevExpress.XtraEditors.TextEdit();
      this.textEditJobPosition = new DevExpress.XtraEditors.TextEdit();
      this.textEditJobMode = new DevExpress.XtraEditors.TextEdit();
      this.textEditSpeed = new DevExpress.XtraEditors.TextEdit();
      this.textEditCON2Out = new DevExpress.XtraEditors.TextEdit();
      this.textEditCON2Inp = new DevExpress.XtraEditors.TextEdit();
      this.textEditB = new DevExpress.XtraEditors.TextEdit();
      this.textEditA = new DevExpress.XtraEditors.TextEdit();
      this.textEditZ = new DevExpress.XtraEditors.TextEdit();
      this.textEditY = new DevExpress.XtraEditors.TextEdit();
      this.textEditX = new DevExpress.XtraEditors.TextEdit();
      this.textEditJoystick = new DevExpress.XtraEditors.TextEdit();
      this.textEditHandwheelKey = new DevExpress.XtraEditors.TextEdit();
      this.textEditHandwheel = new DevExpress.XtraEditors.TextEdit();
      this.textEditLicense = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonWorkingDirectory = new DevExpress.XtraEditors.SimpleButton();
      this.textEditId = new DevExpress.XtraEditors.TextEdit();
      this.textEditSerialNumber = new DevExpress.XtraEditors.TextEdit();
      this.textEditFirmware = new DevExpress.XtraEditors.TextEdit();
      this.textEditController = new DevExpress.XtraEditors.TextEdit();
      this.textEditSoftware = new DevExpress.XtraEditors.TextEdit();
      this.textEditSoftwareWorkingDirectory = new DevExpress.XtraEditors.TextEdit();
      this.textEditCON4Out = new DevExpress.XtraEditors.TextEdit();
      this.textEditCON3Inp = new DevExpress.XtraEditors.TextEdit();
      this.textEditCentralUnitInternalVoltageU50 = new DevExpress.XtraEditors.TextEdit();
      this.textEditCentralUnitInputVoltageU24 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD2 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD3 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD4 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD5 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD6 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD7 = new DevExpress.XtraEditors.TextEdit();
      this.textEditAD8 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod0DA0 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod1DA0 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod1DA1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod2DA0 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod2DA1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod3DA0 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod3DA1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod1Outputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod1Inputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod2Outputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod2Inputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod3Outputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod3Inputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod4Outputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod4Inputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod5Outputs = new DevExpress.XtraEditors.TextEdit();
      this.textEditMod5Inputs = new DevExpress.XtraEditors.TextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupSoftware = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemSoftware = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSoftwareWorkingDirectory = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemLogFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupController = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemJobPosition = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemJobMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCon3Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCon4Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCON2Inp = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCON2Out = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCon3Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCon4Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSpeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCountOfOutInModules = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCountOfPWMModules = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFirmwareOfExtensions = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemIP = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemConfigFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupHardware = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemController = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFirmware = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemId = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemLicense = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHandwheel = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHandwheelKey = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemJoystick = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlGroupControllerVoltages = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemCentralUnitInternalVoltageU33 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCentralUnitInternalVoltageU50 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCentralUnitInputVoltageU24 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupCommands = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupDACVoltageAtAnalogInputs = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemAD1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAD8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupDACVoltageAtAnalogOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemDA0 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDA7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod0 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod0Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod0Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod1Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod1Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod2Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod2Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod3Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod3Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod4Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod4Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMod5 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemMod5Outputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMod5Inputs = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareOfExtensions.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditConfigFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditLogFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0DA1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfPWMModules.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfOutInModules.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInternalVoltageU33.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON4Inp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON3Out.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJobPosition.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJobMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSpeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON2Out.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON2Inp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditHandwheelKey.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditHandwheel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditLicense.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSerialNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFirmware.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditController.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSoftware.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSoftwareWorkingDirectory.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON4Out.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON3Inp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInternalVoltageU50.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInputVoltageU24.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD7.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0DA0.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1DA0.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1DA1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2DA0.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2DA1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3DA0.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3DA1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod4Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod4Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod5Outputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod5Inputs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSoftware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftwareWorkingDirectory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJobPosition)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJobMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon3Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon4Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCON2Inp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCON2Out)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon3Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon4Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfOutInModules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPWMModules)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmwareOfExtensions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHardware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmware)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicense)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheelKey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystick)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSerialNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupControllerVoltages)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInternalVoltageU33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInternalVoltageU50)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInputVoltageU24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommands)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDACVoltageAtAnalogInputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDACVoltageAtAnalogOutputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod0Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod0Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod1Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod1Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod2Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod2Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod3Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod3Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod4Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod4Inputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod5Outputs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod5Inputs)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.AllowCustomization = false;
      this.layoutControl.Controls.Add(this.textEditIP);
      this.layoutControl.Controls.Add(this.textEditFirmwareOfExtensions);
      this.layoutControl.Controls.Add(this.textEditMod0Inputs);
      this.layoutControl.Controls.Add(this.textEditMod0Outputs);
      this.layoutControl.Controls.Add(this.simpleButtonOpenConfig);
      this.layoutControl.Controls.Add(this.textEditConfigFile);
      this.layoutControl.Controls.Add(this.simpleButtonOpenLog);
      this.layoutControl.Controls.Add(this.textEditLogFile);
      this.layoutControl.Controls.Add(this.textEditMod0DA1);
      this.layoutControl.Controls.Add(this.textEditAD1);
      this.layoutControl.Controls.Add(this.textEditCountOfPWMModules);
      this.layoutControl.Controls.Add(this.textEditCountOfOutInModules);
      this.layoutControl.Controls.Add(this.textEditCentralUnitInternalVoltageU33);
      this.layoutControl.Controls.Add(this.simpleButtonClear);
      this.layoutControl.Controls.Add(this.simpleButtonCopyToClipboard);
      this.layoutControl.Controls.Add(this.textEditCON4Inp);
      this.layoutControl.Controls.Add(this.textEditCON3Out);
      this.layoutControl.Controls.Add(this.listBoxControl);
      this.layoutControl.Controls.Add(this.textEditStatus);
      this.layoutControl.Controls.Add(this.textEditJobPosition);
      this.layoutControl.Controls.Add(this.textEditJobMode);
      this.layoutControl.Controls.Add(this.textEditSpeed);
      this.layoutControl.Controls.Add(this.textEditCON2Out);
      this.layoutControl.Controls.Add(this.textEditCON2Inp);
      this.layoutControl.Controls.Add(this.textEditB);
      this.layoutControl.Controls.Add(this.textEditA);
      this.layoutControl.Controls.Add(this.textEditZ);
      this.layoutControl.Controls.Add(this.textEditY);
      this.layoutControl.Controls.Add(this.textEditX);
      this.layoutControl.Controls.Add(this.textEditJoystick);
      this.layoutControl.Controls.Add(this.textEditHandwheelKey);
      this.layoutControl.Controls.Add(this.textEditHandwheel);
      this.layoutControl.Controls.Add(this.textEditLicense);
      this.layoutControl.Controls.Add(this.simpleButtonWorkingDirectory);
      this.layoutControl.Controls.Add(this.textEditId);
      this.layoutControl.Controls.Add(this.textEditSerialNumber);
      this.layoutControl.Controls.Add(this.textEditFirmware);
      this.layoutControl.Controls.Add(this.textEditController);
      this.layoutControl.Controls.Add(this.textEditSoftware);
      this.layoutControl.Controls.Add(this.textEditSoftwareWorkingDirectory);
      this.layoutControl.Controls.Add(this.textEditCON4Out);
      this.layoutControl.Controls.Add(this.textEditCON3Inp);
      this.layoutControl.Controls.Add(this.textEditCentralUnitInternalVoltageU50);
      this.layoutControl.Controls.Add(this.textEditCentralUnitInputVoltageU24);
      this.layoutControl.Controls.Add(this.textEditAD2);
      this.layoutControl.Controls.Add(this.textEditAD3);
      this.layoutControl.Controls.Add(this.textEditAD4);
      this.layoutControl.Controls.Add(this.textEditAD5);
      this.layoutControl.Controls.Add(this.textEditAD6);
      this.layoutControl.Controls.Add(this.textEditAD7);
      this.layoutControl.Controls.Add(this.textEditAD8);
      this.layoutControl.Controls.Add(this.textEditMod0DA0);
      this.layoutControl.Controls.Add(this.textEditMod1DA0);
      this.layoutControl.Controls.Add(this.textEditMod1DA1);
      this.layoutControl.Controls.Add(this.textEditMod2DA0);
      this.layoutControl.Controls.Add(this.textEditMod2DA1);
      this.layoutControl.Controls.Add(this.textEditMod3DA0);
      this.layoutControl.Controls.Add(this.textEditMod3DA1);
      this.layoutControl.Controls.Add(this.textEditMod1Outputs);
      this.layoutControl.Controls.Add(this.textEditMod1Inputs);
      this.layoutControl.Controls.Add(this.textEditMod2Outputs);
      this.layoutControl.Controls.Add(this.textEditMod2Inputs);
      this.layoutControl.Controls.Add(this.textEditMod3Outputs);
      this.layoutControl.Controls.Add(this.textEditMod3Inputs);
      this.layoutControl.Controls.Add(this.textEditMod4Outputs);
      this.layoutControl.Controls.Add(this.textEditMod4Inputs);
      this.layoutControl.Controls.Add(this.textEditMod5Outputs);
      this.layoutControl.Controls.Add(this.textEditMod5Inputs);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(638, 1623);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      // 
      // textEditIP
      // 
      this.textEditIP.Location = new System.Drawing.Point(149, 852);
      this.textEditIP.Name = "textEditIP";
      this.textEditIP.Properties.ReadOnly = true;
      this.textEditIP.Size = new System.Drawing.Size(448, 20);
      this.textEditIP.StyleController = this.layoutControl;
      this.textEditIP.TabIndex = 42;
      // 
      // textEditFirmwareOfExtensions
      // 
      this.textEditFirmwareOfExtensions.Location = new System.Drawing.Point(149, 828);
      this.textEditFirmwareOfExtensions.Name = "textEditFirmwareOfExtensions";
      this.textEditFirmwareOfExtensions.Properties.ReadOnly = true;
      this.textEditFirmwareOfExtensions.Size = new System.Drawing.Size(448, 20);
      this.textEditFirmwareOfExtensions.StyleController = this.layoutControl;
      this.textEditFirmwareOfExtensions.TabIndex = 41;
      // 
      // textEditMod0Inputs
      // 
      this.textEditMod0Inputs.Location = new System.Drawing.Point(149, 1332);
      this.textEditMod0Inputs.Name = "textEditMod0Inputs";
      this.textEditMod0Inputs.Properties.ReadOnly = true;
      this.textEditMod0Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod0Inputs.StyleController = this.layoutControl;
      this.textEditMod0Inputs.TabIndex = 40;
      // 
      // textEditMod0Outputs
      // 
      this.textEditMod0Outputs.Location = new System.Drawing.Point(149, 1308);
      this.textEditMod0Outputs.Name = "textEditMod0Outputs";
      this.textEditMod0Outputs.Properties.ReadOnly = true;
      this.textEditMod0Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod0Outputs.StyleController = this.layoutControl;
      this.textEditMod0Outputs.TabIndex = 39;
      // 
      // simpleButtonOpenConfig
      // 
      this.simpleButtonOpenConfig.Location = new System.Drawing.Point(510, 92);
      this.simpleButtonOpenConfig.Name = "simpleButtonOpenConfig";
      this.simpleButtonOpenConfig.Size = new System.Drawing.Size(87, 22);
      this.simpleButtonOpenConfig.StyleController = this.layoutControl;
      this.simpleButtonOpenConfig.TabIndex = 38;
      this.simpleButtonOpenConfig.Text = "open file";
      this.simpleButtonOpenConfig.Click += new System.EventHandler(this.simpleButtonOpenConfig_Click);
      // 
      // textEditConfigFile
      // 
      this.textEditConfigFile.Location = new System.Drawing.Point(149, 92);
      this.textEditConfigFile.Name = "textEditConfigFile";
      this.textEditConfigFile.Properties.ReadOnly = true;
      this.textEditConfigFile.Size = new System.Drawing.Size(357, 20);
      this.textEditConfigFile.StyleController = this.layoutControl;
      this.textEditConfigFile.TabIndex = 37;
      // 
      // simpleButtonOpenLog
      // 
      this.simpleButtonOpenLog.Location = new System.Drawing.Point(510, 118);
      this.simpleButtonOpenLog.Name = "simpleButtonOpenLog";
      this.simpleButtonOpenLog.Size = new System.Drawing.Size(87, 22);
      this.simpleButtonOpenLog.StyleController = this.layoutControl;
      this.simpleButtonOpenLog.TabIndex = 36;
      this.simpleButtonOpenLog.Text = "open file";
      this.simpleButtonOpenLog.Click += new System.EventHandler(this.simpleButtonOpenLog_Click);
      // 
      // textEditLogFile
      // 
      this.textEditLogFile.Location = new System.Drawing.Point(149, 118);
      this.textEditLogFile.Name = "textEditLogFile";
      this.textEditLogFile.Properties.ReadOnly = true;
      this.textEditLogFile.Size = new System.Drawing.Size(357, 20);
      this.textEditLogFile.StyleController = this.layoutControl;
      this.textEditLogFile.TabIndex = 35;
      // 
      // textEditMod0DA1
      // 
      this.textEditMod0DA1.Location = new System.Drawing.Point(437, 1032);
      this.textEditMod0DA1.Name = "textEditMod0DA1";
      this.textEditMod0DA1.Properties.ReadOnly = true;
      this.textEditMod0DA1.Size = new System.Drawing.Size(160, 20);
      this.textEditMod0DA1.StyleController = this.layoutControl;
      this.textEditMod0DA1.TabIndex = 34;
      // 
      // textEditAD1
      // 
      this.textEditAD1.Location = new System.Drawing.Point(149, 1170);
      this.textEditAD1.Name = "textEditAD1";
      this.textEditAD1.Properties.ReadOnly = true;
      this.textEditAD1.Size = new System.Drawing.Size(159, 20);
      this.textEditAD1.StyleController = this.layoutControl;
      this.textEditAD1.TabIndex = 33;
      // 
      // textEditCountOfPWMModules
      // 
      this.textEditCountOfPWMModules.Location = new System.Drawing.Point(149, 804);
      this.textEditCountOfPWMModules.Name = "textEditCountOfPWMModules";
      this.textEditCountOfPWMModules.Properties.ReadOnly = true;
      this.textEditCountOfPWMModules.Size = new System.Drawing.Size(448, 20);
      this.textEditCountOfPWMModules.StyleController = this.layoutControl;
      this.textEditCountOfPWMModules.TabIndex = 32;
      // 
      // textEditCountOfOutInModules
      // 
      this.textEditCountOfOutInModules.Location = new System.Drawing.Point(149, 780);
      this.textEditCountOfOutInModules.Name = "textEditCountOfOutInModules";
      this.textEditCountOfOutInModules.Properties.ReadOnly = true;
      this.textEditCountOfOutInModules.Size = new System.Drawing.Size(448, 20);
      this.textEditCountOfOutInModules.StyleController = this.layoutControl;
      this.textEditCountOfOutInModules.TabIndex = 31;
      // 
      // textEditCentralUnitInternalVoltageU33
      // 
      this.textEditCentralUnitInternalVoltageU33.Location = new System.Drawing.Point(149, 918);
      this.textEditCentralUnitInternalVoltageU33.Name = "textEditCentralUnitInternalVoltageU33";
      this.textEditCentralUnitInternalVoltageU33.Properties.ReadOnly = true;
      this.textEditCentralUnitInternalVoltageU33.Size = new System.Drawing.Size(448, 20);
      this.textEditCentralUnitInternalVoltageU33.StyleController = this.layoutControl;
      this.textEditCentralUnitInternalVoltageU33.TabIndex = 30;
      // 
      // simpleButtonClear
      // 
      this.simpleButtonClear.Location = new System.Drawing.Point(24, 2069);
      this.simpleButtonClear.Name = "simpleButtonClear";
      this.simpleButtonClear.Size = new System.Drawing.Size(284, 22);
      this.simpleButtonClear.StyleController = this.layoutControl;
      this.simpleButtonClear.TabIndex = 29;
      this.simpleButtonClear.Text = "clear";
      this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
      // 
      // simpleButtonCopyToClipboard
      // 
      this.simpleButtonCopyToClipboard.Location = new System.Drawing.Point(312, 2069);
      this.simpleButtonCopyToClipboard.Name = "simpleButtonCopyToClipboard";
      this.simpleButtonCopyToClipboard.Size = new System.Drawing.Size(285, 22);
      this.simpleButtonCopyToClipboard.StyleController = this.layoutControl;
      this.simpleButtonCopyToClipboard.TabIndex = 28;
      this.simpleButtonCopyToClipboard.Text = "copy to clipboard";
      this.simpleButtonCopyToClipboard.Click += new System.EventHandler(this.simpleButtonCopyToClipboard_Click);
      // 
      // textEditCON4Inp
      // 
      this.textEditCON4Inp.Location = new System.Drawing.Point(149, 756);
      this.textEditCON4Inp.Name = "textEditCON4Inp";
      this.textEditCON4Inp.Properties.ReadOnly = true;
      this.textEditCON4Inp.Size = new System.Drawing.Size(448, 20);
      this.textEditCON4Inp.StyleController = this.layoutControl;
      this.textEditCON4Inp.TabIndex = 27;
      // 
      // textEditCON3Out
      // 
      this.textEditCON3Out.Location = new System.Drawing.Point(149, 684);
      this.textEditCON3Out.Name = "textEditCON3Out";
      this.textEditCON3Out.Properties.ReadOnly = true;
      this.textEditCON3Out.Size = new System.Drawing.Size(448, 20);
      this.textEditCON3Out.StyleController = this.layoutControl;
      this.textEditCON3Out.TabIndex = 26;
      // 
      // listBoxControl
      // 
      this.listBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listBoxControl.Location = new System.Drawing.Point(24, 1848);
      this.listBoxControl.Name = "listBoxControl";
      this.listBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.listBoxControl.Size = new System.Drawing.Size(573, 217);
      this.listBoxControl.StyleController = this.layoutControl;
      this.listBoxControl.TabIndex = 25;
      // 
      // textEditStatus
      // 
      this.textEditStatus.Location = new System.Drawing.Point(149, 540);
      this.textEditStatus.Name = "textEditStatus";
      this.textEditStatus.Properties.ReadOnly = true;
      this.textEditStatus.Size = new System.Drawing.Size(448, 20);
      this.textEditStatus.StyleController = this.layoutControl;
      this.textEditStatus.TabIndex = 24;
      // 
      // textEditJobPosition
      // 
      this.textEditJobPosition.Location = new System.Drawing.Point(149, 588);
      this.textEditJobPosition.Name = "textEditJobPosition";
      this.textEditJobPosition.Properties.ReadOnly = true;
      this.textEditJobPosition.Size = new System.Drawing.Size(448, 20);
      this.textEditJobPosition.StyleController = this.layoutControl;
      this.textEditJobPosition.TabIndex = 23;
      // 
      // textEditJobMode
      // 
      this.textEditJobMode.Location = new System.Drawing.Point(149, 564);
      this.textEditJobMode.Name = "textEditJobMode";
      this.textEditJobMode.Properties.ReadOnly = true;
      this.textEditJobMode.Size = new System.Drawing.Size(448, 20);
      this.textEditJobMode.StyleController = this.layoutControl;
      this.textEditJobMode.TabIndex = 22;
      // 
      // textEditSpeed
      // 
      this.textEditSpeed.Location = new System.Drawing.Point(149, 612);
      this.textEditSpeed.Name = "textEditSpeed";
      this.textEditSpeed.Properties.ReadOnly = true;
      this.textEditSpeed.Size = new System.Drawing.Size(448, 20);
      this.textEditSpeed.StyleController = this.layoutControl;
      this.textEditSpeed.TabIndex = 21;
      // 
      // textEditCON2Out
      // 
      this.textEditCON2Out.Location = new System.Drawing.Point(149, 636);
      this.textEditCON2Out.Name = "textEditCON2Out";
      this.textEditCON2Out.Properties.ReadOnly = true;
      this.textEditCON2Out.Size = new System.Drawing.Size(448, 20);
      this.textEditCON2Out.StyleController = this.layoutControl;
      this.textEditCON2Out.TabIndex = 20;
      // 
      // textEditCON2Inp
      // 
      this.textEditCON2Inp.Location = new System.Drawing.Point(149, 660);
      this.textEditCON2Inp.Name = "textEditCON2Inp";
      this.textEditCON2Inp.Properties.ReadOnly = true;
      this.textEditCON2Inp.Size = new System.Drawing.Size(448, 20);
      this.textEditCON2Inp.StyleController = this.layoutControl;
      this.textEditCON2Inp.TabIndex = 19;
      // 
      // textEditB
      // 
      this.textEditB.Location = new System.Drawing.Point(149, 516);
      this.textEditB.Name = "textEditB";
      this.textEditB.Properties.ReadOnly = true;
      this.textEditB.Size = new System.Drawing.Size(448, 20);
      this.textEditB.StyleController = this.layoutControl;
      this.textEditB.TabIndex = 18;
      // 
      // textEditA
      // 
      this.textEditA.Location = new System.Drawing.Point(149, 492);
      this.textEditA.Name = "textEditA";
      this.textEditA.Properties.ReadOnly = true;
      this.textEditA.Size = new System.Drawing.Size(448, 20);
      this.textEditA.StyleController = this.layoutControl;
      this.textEditA.TabIndex = 17;
      // 
      // textEditZ
      // 
      this.textEditZ.Location = new System.Drawing.Point(149, 468);
      this.textEditZ.Name = "textEditZ";
      this.textEditZ.Properties.ReadOnly = true;
      this.textEditZ.Size = new System.Drawing.Size(448, 20);
      this.textEditZ.StyleController = this.layoutControl;
      this.textEditZ.TabIndex = 16;
      // 
      // textEditY
      // 
      this.textEditY.Location = new System.Drawing.Point(149, 444);
      this.textEditY.Name = "textEditY";
      this.textEditY.Properties.ReadOnly = true;
      this.textEditY.Size = new System.Drawing.Size(448, 20);
      this.textEditY.StyleController = this.layoutControl;
      this.textEditY.TabIndex = 15;
      // 
      // textEditX
      // 
      this.textEditX.Location = new System.Drawing.Point(149, 420);
      this.textEditX.Name = "textEditX";
      this.textEditX.Properties.ReadOnly = true;
      this.textEditX.Size = new System.Drawing.Size(448, 20);
      this.textEditX.StyleController = this.layoutControl;
      this.textEditX.TabIndex = 14;
      // 
      // textEditJoystick
      // 
      this.textEditJoystick.Location = new System.Drawing.Point(149, 354);
      this.textEditJoystick.Name = "textEditJoystick";
      this.textEditJoystick.Properties.ReadOnly = true;
      this.textEditJoystick.Size = new System.Drawing.Size(448, 20);
      this.textEditJoystick.StyleController = this.layoutControl;
      this.textEditJoystick.TabIndex = 13;
      // 
      // textEditHandwheelKey
      // 
      this.textEditHandwheelKey.Location = new System.Drawing.Point(149, 330);
      this.textEditHandwheelKey.Name = "textEditHandwheelKey";
      this.textEditHandwheelKey.Properties.ReadOnly = true;
      this.textEditHandwheelKey.Size = new System.Drawing.Size(448, 20);
      this.textEditHandwheelKey.StyleController = this.layoutControl;
      this.textEditHandwheelKey.TabIndex = 12;
      // 
      // textEditHandwheel
      // 
      this.textEditHandwheel.Location = new System.Drawing.Point(149, 306);
      this.textEditHandwheel.Name = "textEditHandwheel";
      this.textEditHandwheel.Properties.ReadOnly = true;
      this.textEditHandwheel.Size = new System.Drawing.Size(448, 20);
      this.textEditHandwheel.StyleController = this.layoutControl;
      this.textEditHandwheel.TabIndex = 11;
      // 
      // textEditLicense
      // 
      this.textEditLicense.Location = new System.Drawing.Point(149, 258);
      this.textEditLicense.Name = "textEditLicense";
      this.textEditLicense.Properties.ReadOnly = true;
      this.textEditLicense.Size = new System.Drawing.Size(448, 20);
      this.textEditLicense.StyleController = this.layoutControl;
      this.textEditLicense.TabIndex = 10;
      // 
      // simpleButtonWorkingDirectory
      // 
      this.simpleButtonWorkingDirectory.Location = new System.Drawing.Point(510, 66);
      this.simpleButtonWorkingDirectory.Name = "simpleButtonWorkingDirectory";
      this.simpleButtonWorkingDirectory.Size = new System.Drawing.Size(87, 22);
      this.simpleButtonWorkingDirectory.StyleController = this.layoutControl;
      this.simpleButtonWorkingDirectory.TabIndex = 9;
      this.simpleButtonWorkingDirectory.Text = "open folder";
      this.simpleButtonWorkingDirectory.Click += new System.EventHandler(this.simpleButtonWorkingDirectory_Click);
      // 
      // textEditId
      // 
      this.textEditId.Location = new System.Drawing.Point(149, 282);
      this.textEditId.Name = "textEditId";
      this.textEditId.Properties.ReadOnly = true;
      this.textEditId.Size = new System.Drawing.Size(448, 20);
      this.textEditId.StyleController = this.layoutControl;
      this.textEditId.TabIndex = 8;
      // 
      // textEditSerialNumber
      // 
      this.textEditSerialNumber.Location = new System.Drawing.Point(149, 210);
      this.textEditSerialNumber.Name = "textEditSerialNumber";
      this.textEditSerialNumber.Properties.ReadOnly = true;
      this.textEditSerialNumber.Size = new System.Drawing.Size(448, 20);
      this.textEditSerialNumber.StyleController = this.layoutControl;
      this.textEditSerialNumber.TabIndex = 7;
      // 
      // textEditFirmware
      // 
      this.textEditFirmware.Location = new System.Drawing.Point(149, 234);
      this.textEditFirmware.Name = "textEditFirmware";
      this.textEditFirmware.Properties.ReadOnly = true;
      this.textEditFirmware.Size = new System.Drawing.Size(448, 20);
      this.textEditFirmware.StyleController = this.layoutControl;
      this.textEditFirmware.TabIndex = 6;
      // 
      // textEditController
      // 
      this.textEditController.Location = new System.Drawing.Point(149, 186);
      this.textEditController.Name = "textEditController";
      this.textEditController.Properties.ReadOnly = true;
      this.textEditController.Size = new System.Drawing.Size(448, 20);
      this.textEditController.StyleController = this.layoutControl;
      this.textEditController.TabIndex = 5;
      // 
      // textEditSoftware
      // 
      this.textEditSoftware.Location = new System.Drawing.Point(149, 42);
      this.textEditSoftware.Name = "textEditSoftware";
      this.textEditSoftware.Properties.ReadOnly = true;
      this.textEditSoftware.Size = new System.Drawing.Size(448, 20);
      this.textEditSoftware.StyleController = this.layoutControl;
      this.textEditSoftware.TabIndex = 4;
      // 
      // textEditSoftwareWorkingDirectory
      // 
      this.textEditSoftwareWorkingDirectory.Location = new System.Drawing.Point(149, 66);
      this.textEditSoftwareWorkingDirectory.Name = "textEditSoftwareWorkingDirectory";
      this.textEditSoftwareWorkingDirectory.Properties.ReadOnly = true;
      this.textEditSoftwareWorkingDirectory.Size = new System.Drawing.Size(357, 20);
      this.textEditSoftwareWorkingDirectory.StyleController = this.layoutControl;
      this.textEditSoftwareWorkingDirectory.TabIndex = 4;
      // 
      // textEditCON4Out
      // 
      this.textEditCON4Out.Location = new System.Drawing.Point(149, 732);
      this.textEditCON4Out.Name = "textEditCON4Out";
      this.textEditCON4Out.Properties.ReadOnly = true;
      this.textEditCON4Out.Size = new System.Drawing.Size(448, 20);
      this.textEditCON4Out.StyleController = this.layoutControl;
      this.textEditCON4Out.TabIndex = 26;
      // 
      // textEditCON3Inp
      // 
      this.textEditCON3Inp.Location = new System.Drawing.Point(149, 708);
      this.textEditCON3Inp.Name = "textEditCON3Inp";
      this.textEditCON3Inp.Properties.ReadOnly = true;
      this.textEditCON3Inp.Size = new System.Drawing.Size(448, 20);
      this.textEditCON3Inp.StyleController = this.layoutControl;
      this.textEditCON3Inp.TabIndex = 26;
      // 
      // textEditCentralUnitInternalVoltageU50
      // 
      this.textEditCentralUnitInternalVoltageU50.Location = new System.Drawing.Point(149, 942);
      this.textEditCentralUnitInternalVoltageU50.Name = "textEditCentralUnitInternalVoltageU50";
      this.textEditCentralUnitInternalVoltageU50.Properties.ReadOnly = true;
      this.textEditCentralUnitInternalVoltageU50.Size = new System.Drawing.Size(448, 20);
      this.textEditCentralUnitInternalVoltageU50.StyleController = this.layoutControl;
      this.textEditCentralUnitInternalVoltageU50.TabIndex = 30;
      // 
      // textEditCentralUnitInputVoltageU24
      // 
      this.textEditCentralUnitInputVoltageU24.Location = new System.Drawing.Point(149, 966);
      this.textEditCentralUnitInputVoltageU24.Name = "textEditCentralUnitInputVoltageU24";
      this.textEditCentralUnitInputVoltageU24.Properties.ReadOnly = true;
      this.textEditCentralUnitInputVoltageU24.Size = new System.Drawing.Size(448, 20);
      this.textEditCentralUnitInputVoltageU24.StyleController = this.layoutControl;
      this.textEditCentralUnitInputVoltageU24.TabIndex = 30;
      // 
      // textEditAD2
      // 
      this.textEditAD2.Location = new System.Drawing.Point(437, 1170);
      this.textEditAD2.Name = "textEditAD2";
      this.textEditAD2.Properties.ReadOnly = true;
      this.textEditAD2.Size = new System.Drawing.Size(160, 20);
      this.textEditAD2.StyleController = this.layoutControl;
      this.textEditAD2.TabIndex = 33;
      // 
      // textEditAD3
      // 
      this.textEditAD3.Location = new System.Drawing.Point(149, 1194);
      this.textEditAD3.Name = "textEditAD3";
      this.textEditAD3.Properties.ReadOnly = true;
      this.textEditAD3.Size = new System.Drawing.Size(159, 20);
      this.textEditAD3.StyleController = this.layoutControl;
      this.textEditAD3.TabIndex = 33;
      // 
      // textEditAD4
      // 
      this.textEditAD4.Location = new System.Drawing.Point(437, 1194);
      this.textEditAD4.Name = "textEditAD4";
      this.textEditAD4.Properties.ReadOnly = true;
      this.textEditAD4.Size = new System.Drawing.Size(160, 20);
      this.textEditAD4.StyleController = this.layoutControl;
      this.textEditAD4.TabIndex = 33;
      // 
      // textEditAD5
      // 
      this.textEditAD5.Location = new System.Drawing.Point(149, 1218);
      this.textEditAD5.Name = "textEditAD5";
      this.textEditAD5.Properties.ReadOnly = true;
      this.textEditAD5.Size = new System.Drawing.Size(159, 20);
      this.textEditAD5.StyleController = this.layoutControl;
      this.textEditAD5.TabIndex = 33;
      // 
      // textEditAD6
      // 
      this.textEditAD6.Location = new System.Drawing.Point(437, 1218);
      this.textEditAD6.Name = "textEditAD6";
      this.textEditAD6.Properties.ReadOnly = true;
      this.textEditAD6.Size = new System.Drawing.Size(160, 20);
      this.textEditAD6.StyleController = this.layoutControl;
      this.textEditAD6.TabIndex = 33;
      // 
      // textEditAD7
      // 
      this.textEditAD7.Location = new System.Drawing.Point(149, 1242);
      this.textEditAD7.Name = "textEditAD7";
      this.textEditAD7.Properties.ReadOnly = true;
      this.textEditAD7.Size = new System.Drawing.Size(159, 20);
      this.textEditAD7.StyleController = this.layoutControl;
      this.textEditAD7.TabIndex = 33;
      // 
      // textEditAD8
      // 
      this.textEditAD8.Location = new System.Drawing.Point(437, 1242);
      this.textEditAD8.Name = "textEditAD8";
      this.textEditAD8.Properties.ReadOnly = true;
      this.textEditAD8.Size = new System.Drawing.Size(160, 20);
      this.textEditAD8.StyleController = this.layoutControl;
      this.textEditAD8.TabIndex = 33;
      // 
      // textEditMod0DA0
      // 
      this.textEditMod0DA0.Location = new System.Drawing.Point(149, 1032);
      this.textEditMod0DA0.Name = "textEditMod0DA0";
      this.textEditMod0DA0.Properties.ReadOnly = true;
      this.textEditMod0DA0.Size = new System.Drawing.Size(159, 20);
      this.textEditMod0DA0.StyleController = this.layoutControl;
      this.textEditMod0DA0.TabIndex = 30;
      // 
      // textEditMod1DA0
      // 
      this.textEditMod1DA0.Location = new System.Drawing.Point(149, 1056);
      this.textEditMod1DA0.Name = "textEditMod1DA0";
      this.textEditMod1DA0.Properties.ReadOnly = true;
      this.textEditMod1DA0.Size = new System.Drawing.Size(159, 20);
      this.textEditMod1DA0.StyleController = this.layoutControl;
      this.textEditMod1DA0.TabIndex = 34;
      // 
      // textEditMod1DA1
      // 
      this.textEditMod1DA1.Location = new System.Drawing.Point(437, 1056);
      this.textEditMod1DA1.Name = "textEditMod1DA1";
      this.textEditMod1DA1.Properties.ReadOnly = true;
      this.textEditMod1DA1.Size = new System.Drawing.Size(160, 20);
      this.textEditMod1DA1.StyleController = this.layoutControl;
      this.textEditMod1DA1.TabIndex = 34;
      // 
      // textEditMod2DA0
      // 
      this.textEditMod2DA0.Location = new System.Drawing.Point(149, 1080);
      this.textEditMod2DA0.Name = "textEditMod2DA0";
      this.textEditMod2DA0.Properties.ReadOnly = true;
      this.textEditMod2DA0.Size = new System.Drawing.Size(159, 20);
      this.textEditMod2DA0.StyleController = this.layoutControl;
      this.textEditMod2DA0.TabIndex = 34;
      // 
      // textEditMod2DA1
      // 
      this.textEditMod2DA1.Location = new System.Drawing.Point(437, 1080);
      this.textEditMod2DA1.Name = "textEditMod2DA1";
      this.textEditMod2DA1.Properties.ReadOnly = true;
      this.textEditMod2DA1.Size = new System.Drawing.Size(160, 20);
      this.textEditMod2DA1.StyleController = this.layoutControl;
      this.textEditMod2DA1.TabIndex = 34;
      // 
      // textEditMod3DA0
      // 
      this.textEditMod3DA0.Location = new System.Drawing.Point(149, 1104);
      this.textEditMod3DA0.Name = "textEditMod3DA0";
      this.textEditMod3DA0.Properties.ReadOnly = true;
      this.textEditMod3DA0.Size = new System.Drawing.Size(159, 20);
      this.textEditMod3DA0.StyleController = this.layoutControl;
      this.textEditMod3DA0.TabIndex = 34;
      // 
      // textEditMod3DA1
      // 
      this.textEditMod3DA1.Location = new System.Drawing.Point(437, 1104);
      this.textEditMod3DA1.Name = "textEditMod3DA1";
      this.textEditMod3DA1.Properties.ReadOnly = true;
      this.textEditMod3DA1.Size = new System.Drawing.Size(160, 20);
      this.textEditMod3DA1.StyleController = this.layoutControl;
      this.textEditMod3DA1.TabIndex = 34;
      // 
      // textEditMod1Outputs
      // 
      this.textEditMod1Outputs.Location = new System.Drawing.Point(149, 1398);
      this.textEditMod1Outputs.Name = "textEditMod1Outputs";
      this.textEditMod1Outputs.Properties.ReadOnly = true;
      this.textEditMod1Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod1Outputs.StyleController = this.layoutControl;
      this.textEditMod1Outputs.TabIndex = 39;
      // 
      // textEditMod1Inputs
      // 
      this.textEditMod1Inputs.Location = new System.Drawing.Point(149, 1422);
      this.textEditMod1Inputs.Name = "textEditMod1Inputs";
      this.textEditMod1Inputs.Properties.ReadOnly = true;
      this.textEditMod1Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod1Inputs.StyleController = this.layoutControl;
      this.textEditMod1Inputs.TabIndex = 40;
      // 
      // textEditMod2Outputs
      // 
      this.textEditMod2Outputs.Location = new System.Drawing.Point(149, 1488);
      this.textEditMod2Outputs.Name = "textEditMod2Outputs";
      this.textEditMod2Outputs.Properties.ReadOnly = true;
      this.textEditMod2Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod2Outputs.StyleController = this.layoutControl;
      this.textEditMod2Outputs.TabIndex = 39;
      // 
      // textEditMod2Inputs
      // 
      this.textEditMod2Inputs.Location = new System.Drawing.Point(149, 1512);
      this.textEditMod2Inputs.Name = "textEditMod2Inputs";
      this.textEditMod2Inputs.Properties.ReadOnly = true;
      this.textEditMod2Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod2Inputs.StyleController = this.layoutControl;
      this.textEditMod2Inputs.TabIndex = 40;
      // 
      // textEditMod3Outputs
      // 
      this.textEditMod3Outputs.Location = new System.Drawing.Point(149, 1578);
      this.textEditMod3Outputs.Name = "textEditMod3Outputs";
      this.textEditMod3Outputs.Properties.ReadOnly = true;
      this.textEditMod3Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod3Outputs.StyleController = this.layoutControl;
      this.textEditMod3Outputs.TabIndex = 39;
      // 
      // textEditMod3Inputs
      // 
      this.textEditMod3Inputs.Location = new System.Drawing.Point(149, 1602);
      this.textEditMod3Inputs.Name = "textEditMod3Inputs";
      this.textEditMod3Inputs.Properties.ReadOnly = true;
      this.textEditMod3Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod3Inputs.StyleController = this.layoutControl;
      this.textEditMod3Inputs.TabIndex = 40;
      // 
      // textEditMod4Outputs
      // 
      this.textEditMod4Outputs.Location = new System.Drawing.Point(149, 1668);
      this.textEditMod4Outputs.Name = "textEditMod4Outputs";
      this.textEditMod4Outputs.Properties.ReadOnly = true;
      this.textEditMod4Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod4Outputs.StyleController = this.layoutControl;
      this.textEditMod4Outputs.TabIndex = 39;
      // 
      // textEditMod4Inputs
      // 
      this.textEditMod4Inputs.Location = new System.Drawing.Point(149, 1692);
      this.textEditMod4Inputs.Name = "textEditMod4Inputs";
      this.textEditMod4Inputs.Properties.ReadOnly = true;
      this.textEditMod4Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod4Inputs.StyleController = this.layoutControl;
      this.textEditMod4Inputs.TabIndex = 40;
      // 
      // textEditMod5Outputs
      // 
      this.textEditMod5Outputs.Location = new System.Drawing.Point(149, 1758);
      this.textEditMod5Outputs.Name = "textEditMod5Outputs";
      this.textEditMod5Outputs.Properties.ReadOnly = true;
      this.textEditMod5Outputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod5Outputs.StyleController = this.layoutControl;
      this.textEditMod5Outputs.TabIndex = 39;
      // 
      // textEditMod5Inputs
      // 
      this.textEditMod5Inputs.Location = new System.Drawing.Point(149, 1782);
      this.textEditMod5Inputs.Name = "textEditMod5Inputs";
      this.textEditMod5Inputs.Properties.ReadOnly = true;
      this.textEditMod5Inputs.Size = new System.Drawing.Size(448, 20);
      this.textEditMod5Inputs.StyleController = this.layoutControl;
      this.textEditMod5Inputs.TabIndex = 40;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupSoftware,
            this.emptySpaceItem2,
            this.layoutControlGroupControllerVoltages,
            this.layoutControlGroupCommands,
            this.layoutControlGroupDACVoltageAtAnalogInputs,
            this.layoutControlGroupDACVoltageAtAnalogOutputs,
            this.layoutControlGroupMod0,
            this.layoutControlGroupMod1,
            this.layoutControlGroupMod2,
            this.layoutControlGroupMod3,
            this.layoutControlGroupMod4,
            this.layoutControlGroupMod5,
            this.layoutControlGroupHardware,
            this.layoutControlGroupController});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(621, 2125);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroupSoftware
      // 
      this.layoutControlGroupSoftware.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSoftware,
            this.layoutControlItemSoftwareWorkingDirectory,
            this.layoutControlItem1,
            this.layoutControlItemLogFile,
            this.layoutControlItem5,
            this.layoutControlItemConfigFile,
            this.layoutControlItem6});
      this.layoutControlGroupSoftware.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupSoftware.Name = "layoutControlGroupSoftware";
      this.layoutControlGroupSoftware.Size = new System.Drawing.Size(601, 144);
      this.layoutControlGroupSoftware.Text = "Software";
      // 
      // layoutControlItemSoftware
      // 
      this.layoutControlItemSoftware.Control = this.textEditSoftware;
      this.layoutControlItemSoftware.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemSoftware.Name = "layoutControlItemSoftware";
      this.layoutControlItemSoftware.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemSoftware.Text = "Version";
      this.layoutControlItemSoftware.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemSoftwareWorkingDirectory
      // 
      this.layoutControlItemSoftwareWorkingDirectory.Control = this.textEditSoftwareWorkingDirectory;
      this.layoutControlItemSoftwareWorkingDirectory.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemSoftwareWorkingDirectory.CustomizationFormText = "Software";
      this.layoutControlItemSoftwareWorkingDirectory.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemSoftwareWorkingDirectory.Name = "layoutControlItemSoftwareWorkingDirectory";
      this.layoutControlItemSoftwareWorkingDirectory.Size = new System.Drawing.Size(486, 26);
      this.layoutControlItemSoftwareWorkingDirectory.Text = "Working directory";
      this.layoutControlItemSoftwareWorkingDirectory.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.simpleButtonWorkingDirectory;
      this.layoutControlItem1.Location = new System.Drawing.Point(486, 24);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(91, 26);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItemLogFile
      // 
      this.layoutControlItemLogFile.Control = this.textEditLogFile;
      this.layoutControlItemLogFile.Location = new System.Drawing.Point(0, 76);
      this.layoutControlItemLogFile.Name = "layoutControlItemLogFile";
      this.layoutControlItemLogFile.Size = new System.Drawing.Size(486, 26);
      this.layoutControlItemLogFile.Text = "Log file";
      this.layoutControlItemLogFile.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.simpleButtonOpenLog;
      this.layoutControlItem5.Location = new System.Drawing.Point(486, 76);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(91, 26);
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlGroupController
      // 
      this.layoutControlGroupController.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemJobPosition,
            this.layoutControlItemJobMode,
            this.layoutControlItemStatus,
            this.layoutControlItemCon3Outputs,
            this.layoutControlItemCon4Inputs,
            this.layoutControlItemCON2Inp,
            this.layoutControlItemCON2Out,
            this.layoutControlItemCon3Inputs,
            this.layoutControlItemCon4Outputs,
            this.layoutControlItemSpeed,
            this.layoutControlItemCountOfOutInModules,
            this.layoutControlItemCountOfPWMModules,
            this.layoutControlItemFirmwareOfExtensions,
            this.layoutControlItemIP});
      this.layoutControlGroupController.Location = new System.Drawing.Point(0, 378);
      this.layoutControlGroupController.Name = "layoutControlGroupController";
      this.layoutControlGroupController.Size = new System.Drawing.Size(601, 498);
      this.layoutControlGroupController.Text = "Controller";
      // 
      // layoutControlItemX
      // 
      this.layoutControlItemX.Control = this.textEditX;
      this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemX.Name = "layoutControlItemX";
      this.layoutControlItemX.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemX.Text = "X";
      this.layoutControlItemX.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemY
      // 
      this.layoutControlItemY.Control = this.textEditY;
      this.layoutControlItemY.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemY.Name = "layoutControlItemY";
      this.layoutControlItemY.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemY.Text = "Y";
      this.layoutControlItemY.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemZ
      // 
      this.layoutControlItemZ.Control = this.textEditZ;
      this.layoutControlItemZ.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemZ.Name = "layoutControlItemZ";
      this.layoutControlItemZ.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemZ.Text = "Z";
      this.layoutControlItemZ.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemA
      // 
      this.layoutControlItemA.Control = this.textEditA;
      this.layoutControlItemA.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemA.Name = "layoutControlItemA";
      this.layoutControlItemA.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemA.Text = "A";
      this.layoutControlItemA.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemB
      // 
      this.layoutControlItemB.Control = this.textEditB;
      this.layoutControlItemB.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemB.Name = "layoutControlItemB";
      this.layoutControlItemB.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemB.Text = "B";
      this.layoutControlItemB.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemJobPosition
      // 
      this.layoutControlItemJobPosition.Control = this.textEditJobPosition;
      this.layoutControlItemJobPosition.Location = new System.Drawing.Point(0, 168);
      this.layoutControlItemJobPosition.Name = "layoutControlItemJobPosition";
      this.layoutControlItemJobPosition.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemJobPosition.Text = "Job position";
      this.layoutControlItemJobPosition.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemJobMode
      // 
      this.layoutControlItemJobMode.Control = this.textEditJobMode;
      this.layoutControlItemJobMode.Location = new System.Drawing.Point(0, 144);
      this.layoutControlItemJobMode.Name = "layoutControlItemJobMode";
      this.layoutControlItemJobMode.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemJobMode.Text = "Job mode";
      this.layoutControlItemJobMode.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemStatus
      // 
      this.layoutControlItemStatus.Control = this.textEditStatus;
      this.layoutControlItemStatus.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemStatus.Name = "layoutControlItemStatus";
      this.layoutControlItemStatus.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemStatus.Text = "Status";
      this.layoutControlItemStatus.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCon3Outputs
      // 
      this.layoutControlItemCon3Outputs.Control = this.textEditCON3Out;
      this.layoutControlItemCon3Outputs.Location = new System.Drawing.Point(0, 264);
      this.layoutControlItemCon3Outputs.Name = "layoutControlItemCon3Outputs";
      this.layoutControlItemCon3Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCon3Outputs.Text = "Con3 outputs";
      this.layoutControlItemCon3Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCon4Inputs
      // 
      this.layoutControlItemCon4Inputs.Control = this.textEditCON4Inp;
      this.layoutControlItemCon4Inputs.Location = new System.Drawing.Point(0, 336);
      this.layoutControlItemCon4Inputs.Name = "layoutControlItemCon4Inputs";
      this.layoutControlItemCon4Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCon4Inputs.Text = "Con4 inputs";
      this.layoutControlItemCon4Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCON2Inp
      // 
      this.layoutControlItemCON2Inp.Control = this.textEditCON2Inp;
      this.layoutControlItemCON2Inp.Location = new System.Drawing.Point(0, 240);
      this.layoutControlItemCON2Inp.Name = "layoutControlItemCON2Inp";
      this.layoutControlItemCON2Inp.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCON2Inp.Text = "Con2 inputs";
      this.layoutControlItemCON2Inp.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCON2Out
      // 
      this.layoutControlItemCON2Out.Control = this.textEditCON2Out;
      this.layoutControlItemCON2Out.Location = new System.Drawing.Point(0, 216);
      this.layoutControlItemCON2Out.Name = "layoutControlItemCON2Out";
      this.layoutControlItemCON2Out.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCON2Out.Text = "Con2 outputs";
      this.layoutControlItemCON2Out.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCon3Inputs
      // 
      this.layoutControlItemCon3Inputs.Control = this.textEditCON3Inp;
      this.layoutControlItemCon3Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemCon3Inputs.CustomizationFormText = "Con3 outputs";
      this.layoutControlItemCon3Inputs.Location = new System.Drawing.Point(0, 288);
      this.layoutControlItemCon3Inputs.Name = "layoutControlItemCon3Inputs";
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon3Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemCon3Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCon3Inputs.Text = "Con3 inputs";
      this.layoutControlItemCon3Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCon4Outputs
      // 
      this.layoutControlItemCon4Outputs.Control = this.textEditCON4Out;
      this.layoutControlItemCon4Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemCon4Outputs.CustomizationFormText = "Con4 outputs";
      this.layoutControlItemCon4Outputs.Location = new System.Drawing.Point(0, 312);
      this.layoutControlItemCon4Outputs.Name = "layoutControlItemCon4Outputs";
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCon4Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemCon4Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCon4Outputs.Text = "Con4 outputs";
      this.layoutControlItemCon4Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemSpeed
      // 
      this.layoutControlItemSpeed.Control = this.textEditSpeed;
      this.layoutControlItemSpeed.Location = new System.Drawing.Point(0, 192);
      this.layoutControlItemSpeed.Name = "layoutControlItemSpeed";
      this.layoutControlItemSpeed.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemSpeed.Text = "Speed";
      this.layoutControlItemSpeed.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCountOfOutInModules
      // 
      this.layoutControlItemCountOfOutInModules.Control = this.textEditCountOfOutInModules;
      this.layoutControlItemCountOfOutInModules.Location = new System.Drawing.Point(0, 360);
      this.layoutControlItemCountOfOutInModules.Name = "layoutControlItemCountOfOutInModules";
      this.layoutControlItemCountOfOutInModules.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCountOfOutInModules.Text = "Number of I/O modules";
      this.layoutControlItemCountOfOutInModules.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCountOfPWMModules
      // 
      this.layoutControlItemCountOfPWMModules.Control = this.textEditCountOfPWMModules;
      this.layoutControlItemCountOfPWMModules.Location = new System.Drawing.Point(0, 384);
      this.layoutControlItemCountOfPWMModules.Name = "layoutControlItemCountOfPWMModules";
      this.layoutControlItemCountOfPWMModules.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCountOfPWMModules.Text = "Number of PWM modules";
      this.layoutControlItemCountOfPWMModules.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemFirmwareOfExtensions
      // 
      this.layoutControlItemFirmwareOfExtensions.Control = this.textEditFirmwareOfExtensions;
      this.layoutControlItemFirmwareOfExtensions.Location = new System.Drawing.Point(0, 408);
      this.layoutControlItemFirmwareOfExtensions.Name = "layoutControlItemFirmwareOfExtensions";
      this.layoutControlItemFirmwareOfExtensions.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemFirmwareOfExtensions.Text = "Firmware of extensions";
      this.layoutControlItemFirmwareOfExtensions.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemIP
      // 
      this.layoutControlItemIP.Control = this.textEditIP;
      this.layoutControlItemIP.Location = new System.Drawing.Point(0, 432);
      this.layoutControlItemIP.Name = "layoutControlItemIP";
      this.layoutControlItemIP.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemIP.Text = "IP/Gateway/Mask";
      this.layoutControlItemIP.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemConfigFile
      // 
      this.layoutControlItemConfigFile.Control = this.textEditConfigFile;
      this.layoutControlItemConfigFile.Location = new System.Drawing.Point(0, 50);
      this.layoutControlItemConfigFile.Name = "layoutControlItemConfigFile";
      this.layoutControlItemConfigFile.Size = new System.Drawing.Size(486, 26);
      this.layoutControlItemConfigFile.Text = "Config file";
      this.layoutControlItemConfigFile.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.simpleButtonOpenConfig;
      this.layoutControlItem6.Location = new System.Drawing.Point(486, 50);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(91, 26);
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlGroupHardware
      // 
      this.layoutControlGroupHardware.CustomizationFormText = "Hardware";
      this.layoutControlGroupHardware.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemController,
            this.layoutControlItemFirmware,
            this.layoutControlItemId,
            this.layoutControlItemLicense,
            this.layoutControlItemHandwheel,
            this.layoutControlItemHandwheelKey,
            this.layoutControlItemJoystick,
            this.layoutControlItemSerialNumber});
      this.layoutControlGroupHardware.Location = new System.Drawing.Point(0, 144);
      this.layoutControlGroupHardware.Name = "layoutControlGroupHardware";
      this.layoutControlGroupHardware.Size = new System.Drawing.Size(601, 234);
      this.layoutControlGroupHardware.Text = "Hardware general";
      // 
      // layoutControlItemController
      // 
      this.layoutControlItemController.Control = this.textEditController;
      this.layoutControlItemController.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemController.Name = "layoutControlItemController";
      this.layoutControlItemController.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemController.Text = "Controller";
      this.layoutControlItemController.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemFirmware
      // 
      this.layoutControlItemFirmware.Control = this.textEditFirmware;
      this.layoutControlItemFirmware.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemFirmware.Name = "layoutControlItemFirmware";
      this.layoutControlItemFirmware.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemFirmware.Text = "Firmware";
      this.layoutControlItemFirmware.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemId
      // 
      this.layoutControlItemId.Control = this.textEditId;
      this.layoutControlItemId.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemId.Name = "layoutControlItemId";
      this.layoutControlItemId.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemId.Text = "Id";
      this.layoutControlItemId.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemLicense
      // 
      this.layoutControlItemLicense.Control = this.textEditLicense;
      this.layoutControlItemLicense.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemLicense.Name = "layoutControlItemLicense";
      this.layoutControlItemLicense.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemLicense.Text = "License";
      this.layoutControlItemLicense.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemHandwheel
      // 
      this.layoutControlItemHandwheel.Control = this.textEditHandwheel;
      this.layoutControlItemHandwheel.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemHandwheel.Name = "layoutControlItemHandwheel";
      this.layoutControlItemHandwheel.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemHandwheel.Text = "Handwheel";
      this.layoutControlItemHandwheel.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemHandwheelKey
      // 
      this.layoutControlItemHandwheelKey.Control = this.textEditHandwheelKey;
      this.layoutControlItemHandwheelKey.Location = new System.Drawing.Point(0, 144);
      this.layoutControlItemHandwheelKey.Name = "layoutControlItemHandwheelKey";
      this.layoutControlItemHandwheelKey.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemHandwheelKey.Text = "Handwheel key";
      this.layoutControlItemHandwheelKey.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemJoystick
      // 
      this.layoutControlItemJoystick.Control = this.textEditJoystick;
      this.layoutControlItemJoystick.Location = new System.Drawing.Point(0, 168);
      this.layoutControlItemJoystick.Name = "layoutControlItemJoystick";
      this.layoutControlItemJoystick.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemJoystick.Text = "Joystick";
      this.layoutControlItemJoystick.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemSerialNumber
      // 
      this.layoutControlItemSerialNumber.Control = this.textEditSerialNumber;
      this.layoutControlItemSerialNumber.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemSerialNumber.Name = "layoutControlItemSerialNumber";
      this.layoutControlItemSerialNumber.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemSerialNumber.Text = "Serial number";
      this.layoutControlItemSerialNumber.TextSize = new System.Drawing.Size(121, 13);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 2095);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(601, 10);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroupControllerVoltages
      // 
      this.layoutControlGroupControllerVoltages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCentralUnitInternalVoltageU33,
            this.layoutControlItemCentralUnitInternalVoltageU50,
            this.layoutControlItemCentralUnitInputVoltageU24});
      this.layoutControlGroupControllerVoltages.Location = new System.Drawing.Point(0, 876);
      this.layoutControlGroupControllerVoltages.Name = "layoutControlGroupControllerVoltages";
      this.layoutControlGroupControllerVoltages.Size = new System.Drawing.Size(601, 114);
      this.layoutControlGroupControllerVoltages.Text = "Central unit voltages";
      // 
      // layoutControlItemCentralUnitInternalVoltageU33
      // 
      this.layoutControlItemCentralUnitInternalVoltageU33.Control = this.textEditCentralUnitInternalVoltageU33;
      this.layoutControlItemCentralUnitInternalVoltageU33.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemCentralUnitInternalVoltageU33.Name = "layoutControlItemCentralUnitInternalVoltageU33";
      this.layoutControlItemCentralUnitInternalVoltageU33.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCentralUnitInternalVoltageU33.Text = "Internal voltage U33";
      this.layoutControlItemCentralUnitInternalVoltageU33.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCentralUnitInternalVoltageU50
      // 
      this.layoutControlItemCentralUnitInternalVoltageU50.Control = this.textEditCentralUnitInternalVoltageU50;
      this.layoutControlItemCentralUnitInternalVoltageU50.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemCentralUnitInternalVoltageU50.CustomizationFormText = "Central unit (internal voltage) U33";
      this.layoutControlItemCentralUnitInternalVoltageU50.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemCentralUnitInternalVoltageU50.Name = "layoutControlItemCentralUnitInternalVoltageU50";
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInternalVoltageU50.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemCentralUnitInternalVoltageU50.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCentralUnitInternalVoltageU50.Text = "Internal voltage U50";
      this.layoutControlItemCentralUnitInternalVoltageU50.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemCentralUnitInputVoltageU24
      // 
      this.layoutControlItemCentralUnitInputVoltageU24.Control = this.textEditCentralUnitInputVoltageU24;
      this.layoutControlItemCentralUnitInputVoltageU24.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemCentralUnitInputVoltageU24.CustomizationFormText = "Central unit (internal voltage) U33";
      this.layoutControlItemCentralUnitInputVoltageU24.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemCentralUnitInputVoltageU24.Name = "layoutControlItemCentralUnitInputVoltageU24";
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemCentralUnitInputVoltageU24.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemCentralUnitInputVoltageU24.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemCentralUnitInputVoltageU24.Text = "Input voltage U24";
      this.layoutControlItemCentralUnitInputVoltageU24.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupCommands
      // 
      this.layoutControlGroupCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
      this.layoutControlGroupCommands.Location = new System.Drawing.Point(0, 1806);
      this.layoutControlGroupCommands.Name = "layoutControlGroupCommands";
      this.layoutControlGroupCommands.Size = new System.Drawing.Size(601, 289);
      this.layoutControlGroupCommands.Text = "Live commands";
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.listBoxControl;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 221);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(54, 221);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(577, 221);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.simpleButtonCopyToClipboard;
      this.layoutControlItem3.Location = new System.Drawing.Point(288, 221);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(289, 26);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.simpleButtonClear;
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 221);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(288, 26);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlGroupDACVoltageAtAnalogInputs
      // 
      this.layoutControlGroupDACVoltageAtAnalogInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAD1,
            this.layoutControlItemAD3,
            this.layoutControlItemAD5,
            this.layoutControlItemAD7,
            this.layoutControlItemAD2,
            this.layoutControlItemAD4,
            this.layoutControlItemAD6,
            this.layoutControlItemAD8});
      this.layoutControlGroupDACVoltageAtAnalogInputs.Location = new System.Drawing.Point(0, 1128);
      this.layoutControlGroupDACVoltageAtAnalogInputs.Name = "layoutControlGroupDACVoltageAtAnalogInputs";
      this.layoutControlGroupDACVoltageAtAnalogInputs.Size = new System.Drawing.Size(601, 138);
      this.layoutControlGroupDACVoltageAtAnalogInputs.Text = "DAC Modules: Voltage at the analog inputs";
      // 
      // layoutControlItemAD1
      // 
      this.layoutControlItemAD1.Control = this.textEditAD1;
      this.layoutControlItemAD1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemAD1.Name = "layoutControlItemAD1";
      this.layoutControlItemAD1.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemAD1.Text = "Module 0:AD0";
      this.layoutControlItemAD1.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD3
      // 
      this.layoutControlItemAD3.Control = this.textEditAD3;
      this.layoutControlItemAD3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD3.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD3.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemAD3.Name = "layoutControlItemAD3";
      this.layoutControlItemAD3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD3.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD3.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemAD3.Text = "Module 1:AD0";
      this.layoutControlItemAD3.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD5
      // 
      this.layoutControlItemAD5.Control = this.textEditAD5;
      this.layoutControlItemAD5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD5.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD5.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemAD5.Name = "layoutControlItemAD5";
      this.layoutControlItemAD5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD5.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD5.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemAD5.Text = "Module 2:AD0";
      this.layoutControlItemAD5.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD7
      // 
      this.layoutControlItemAD7.Control = this.textEditAD7;
      this.layoutControlItemAD7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD7.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD7.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemAD7.Name = "layoutControlItemAD7";
      this.layoutControlItemAD7.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD7.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD7.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD7.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD7.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD7.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD7.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemAD7.Text = "Module 3:AD0";
      this.layoutControlItemAD7.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD2
      // 
      this.layoutControlItemAD2.Control = this.textEditAD2;
      this.layoutControlItemAD2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD2.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD2.Location = new System.Drawing.Point(288, 0);
      this.layoutControlItemAD2.Name = "layoutControlItemAD2";
      this.layoutControlItemAD2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD2.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD2.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemAD2.Text = "Module 0:AD1";
      this.layoutControlItemAD2.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD4
      // 
      this.layoutControlItemAD4.Control = this.textEditAD4;
      this.layoutControlItemAD4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD4.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD4.Location = new System.Drawing.Point(288, 24);
      this.layoutControlItemAD4.Name = "layoutControlItemAD4";
      this.layoutControlItemAD4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD4.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD4.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemAD4.Text = "Module 1:AD1";
      this.layoutControlItemAD4.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD6
      // 
      this.layoutControlItemAD6.Control = this.textEditAD6;
      this.layoutControlItemAD6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD6.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD6.Location = new System.Drawing.Point(288, 48);
      this.layoutControlItemAD6.Name = "layoutControlItemAD6";
      this.layoutControlItemAD6.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD6.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD6.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD6.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD6.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD6.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD6.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemAD6.Text = "Module 2:AD1";
      this.layoutControlItemAD6.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemAD8
      // 
      this.layoutControlItemAD8.Control = this.textEditAD8;
      this.layoutControlItemAD8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemAD8.CustomizationFormText = "Module 0, AD1";
      this.layoutControlItemAD8.Location = new System.Drawing.Point(288, 72);
      this.layoutControlItemAD8.Name = "layoutControlItemAD8";
      this.layoutControlItemAD8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD8.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemAD8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemAD8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemAD8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemAD8.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemAD8.Text = "Module 3:AD1";
      this.layoutControlItemAD8.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupDACVoltageAtAnalogOutputs
      // 
      this.layoutControlGroupDACVoltageAtAnalogOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDA0,
            this.layoutControlItemDA2,
            this.layoutControlItemDA4,
            this.layoutControlItemDA6,
            this.layoutControlItemDA1,
            this.layoutControlItemDA3,
            this.layoutControlItemDA5,
            this.layoutControlItemDA7});
      this.layoutControlGroupDACVoltageAtAnalogOutputs.Location = new System.Drawing.Point(0, 990);
      this.layoutControlGroupDACVoltageAtAnalogOutputs.Name = "layoutControlGroupDACVoltageAtAnalogOutputs";
      this.layoutControlGroupDACVoltageAtAnalogOutputs.Size = new System.Drawing.Size(601, 138);
      this.layoutControlGroupDACVoltageAtAnalogOutputs.Text = "DAC Modules: Voltage at the analog outputs (PWM)";
      // 
      // layoutControlItemDA0
      // 
      this.layoutControlItemDA0.Control = this.textEditMod0DA0;
      this.layoutControlItemDA0.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA0.CustomizationFormText = "Central unit (internal voltage) U33";
      this.layoutControlItemDA0.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemDA0.Name = "layoutControlItemDA0";
      this.layoutControlItemDA0.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA0.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA0.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA0.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA0.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA0.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA0.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemDA0.Text = "Module 0:DA0";
      this.layoutControlItemDA0.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA2
      // 
      this.layoutControlItemDA2.Control = this.textEditMod1DA0;
      this.layoutControlItemDA2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA2.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA2.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemDA2.Name = "layoutControlItemDA2";
      this.layoutControlItemDA2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA2.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA2.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemDA2.Text = "Module 1:DA0";
      this.layoutControlItemDA2.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA4
      // 
      this.layoutControlItemDA4.Control = this.textEditMod2DA0;
      this.layoutControlItemDA4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA4.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA4.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemDA4.Name = "layoutControlItemDA4";
      this.layoutControlItemDA4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA4.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA4.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemDA4.Text = "Module 2:DA0";
      this.layoutControlItemDA4.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA6
      // 
      this.layoutControlItemDA6.Control = this.textEditMod3DA0;
      this.layoutControlItemDA6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA6.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA6.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemDA6.Name = "layoutControlItemDA6";
      this.layoutControlItemDA6.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA6.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA6.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA6.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA6.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA6.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA6.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItemDA6.Text = "Module 3:DA0";
      this.layoutControlItemDA6.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA1
      // 
      this.layoutControlItemDA1.Control = this.textEditMod0DA1;
      this.layoutControlItemDA1.Location = new System.Drawing.Point(288, 0);
      this.layoutControlItemDA1.Name = "layoutControlItemDA1";
      this.layoutControlItemDA1.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemDA1.Text = "Module 0:DA1";
      this.layoutControlItemDA1.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA3
      // 
      this.layoutControlItemDA3.Control = this.textEditMod1DA1;
      this.layoutControlItemDA3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA3.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA3.Location = new System.Drawing.Point(288, 24);
      this.layoutControlItemDA3.Name = "layoutControlItemDA3";
      this.layoutControlItemDA3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA3.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA3.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemDA3.Text = "Module 1:DA1";
      this.layoutControlItemDA3.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA5
      // 
      this.layoutControlItemDA5.Control = this.textEditMod2DA1;
      this.layoutControlItemDA5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA5.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA5.Location = new System.Drawing.Point(288, 48);
      this.layoutControlItemDA5.Name = "layoutControlItemDA5";
      this.layoutControlItemDA5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA5.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA5.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemDA5.Text = "Module 2:DA1";
      this.layoutControlItemDA5.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemDA7
      // 
      this.layoutControlItemDA7.Control = this.textEditMod3DA1;
      this.layoutControlItemDA7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemDA7.CustomizationFormText = "Module 0:DA1";
      this.layoutControlItemDA7.Location = new System.Drawing.Point(288, 72);
      this.layoutControlItemDA7.Name = "layoutControlItemDA7";
      this.layoutControlItemDA7.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA7.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemDA7.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA7.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemDA7.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemDA7.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemDA7.Size = new System.Drawing.Size(289, 24);
      this.layoutControlItemDA7.Text = "Module 3:DA1";
      this.layoutControlItemDA7.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod0
      // 
      this.layoutControlGroupMod0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod0Outputs,
            this.layoutControlItemMod0Inputs});
      this.layoutControlGroupMod0.Location = new System.Drawing.Point(0, 1266);
      this.layoutControlGroupMod0.Name = "layoutControlGroupMod0";
      this.layoutControlGroupMod0.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod0.Text = "I/O Module 0";
      // 
      // layoutControlItemMod0Outputs
      // 
      this.layoutControlItemMod0Outputs.Control = this.textEditMod0Outputs;
      this.layoutControlItemMod0Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod0Outputs.Name = "layoutControlItemMod0Outputs";
      this.layoutControlItemMod0Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod0Outputs.Text = "Outputs";
      this.layoutControlItemMod0Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod0Inputs
      // 
      this.layoutControlItemMod0Inputs.Control = this.textEditMod0Inputs;
      this.layoutControlItemMod0Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod0Inputs.Name = "layoutControlItemMod0Inputs";
      this.layoutControlItemMod0Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod0Inputs.Text = "Inputs";
      this.layoutControlItemMod0Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod1
      // 
      this.layoutControlGroupMod1.CustomizationFormText = "I/O Module 0";
      this.layoutControlGroupMod1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod1Outputs,
            this.layoutControlItemMod1Inputs});
      this.layoutControlGroupMod1.Location = new System.Drawing.Point(0, 1356);
      this.layoutControlGroupMod1.Name = "layoutControlGroupMod1";
      this.layoutControlGroupMod1.OptionsItemText.TextToControlDistance = 3;
      this.layoutControlGroupMod1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlGroupMod1.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod1.Text = "I/O Module 1";
      // 
      // layoutControlItemMod1Outputs
      // 
      this.layoutControlItemMod1Outputs.Control = this.textEditMod1Outputs;
      this.layoutControlItemMod1Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod1Outputs.CustomizationFormText = "Outputs";
      this.layoutControlItemMod1Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod1Outputs.Name = "layoutControlItemMod1Outputs";
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod1Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod1Outputs.Text = "Outputs";
      this.layoutControlItemMod1Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod1Inputs
      // 
      this.layoutControlItemMod1Inputs.Control = this.textEditMod1Inputs;
      this.layoutControlItemMod1Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod1Inputs.CustomizationFormText = "Inputs";
      this.layoutControlItemMod1Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod1Inputs.Name = "layoutControlItemMod1Inputs";
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod1Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod1Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod1Inputs.Text = "Inputs";
      this.layoutControlItemMod1Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod2
      // 
      this.layoutControlGroupMod2.CustomizationFormText = "I/O Module 0";
      this.layoutControlGroupMod2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod2Outputs,
            this.layoutControlItemMod2Inputs});
      this.layoutControlGroupMod2.Location = new System.Drawing.Point(0, 1446);
      this.layoutControlGroupMod2.Name = "layoutControlGroupMod2";
      this.layoutControlGroupMod2.OptionsItemText.TextToControlDistance = 3;
      this.layoutControlGroupMod2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlGroupMod2.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod2.Text = "I/O Module 2";
      // 
      // layoutControlItemMod2Outputs
      // 
      this.layoutControlItemMod2Outputs.Control = this.textEditMod2Outputs;
      this.layoutControlItemMod2Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod2Outputs.CustomizationFormText = "Outputs";
      this.layoutControlItemMod2Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod2Outputs.Name = "layoutControlItemMod2Outputs";
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod2Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod2Outputs.Text = "Outputs";
      this.layoutControlItemMod2Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod2Inputs
      // 
      this.layoutControlItemMod2Inputs.Control = this.textEditMod2Inputs;
      this.layoutControlItemMod2Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod2Inputs.CustomizationFormText = "Inputs";
      this.layoutControlItemMod2Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod2Inputs.Name = "layoutControlItemMod2Inputs";
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod2Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod2Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod2Inputs.Text = "Inputs";
      this.layoutControlItemMod2Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod3
      // 
      this.layoutControlGroupMod3.CustomizationFormText = "I/O Module 0";
      this.layoutControlGroupMod3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod3Outputs,
            this.layoutControlItemMod3Inputs});
      this.layoutControlGroupMod3.Location = new System.Drawing.Point(0, 1536);
      this.layoutControlGroupMod3.Name = "layoutControlGroupMod3";
      this.layoutControlGroupMod3.OptionsItemText.TextToControlDistance = 3;
      this.layoutControlGroupMod3.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod3.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlGroupMod3.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod3.Text = "I/O Module 3";
      // 
      // layoutControlItemMod3Outputs
      // 
      this.layoutControlItemMod3Outputs.Control = this.textEditMod3Outputs;
      this.layoutControlItemMod3Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod3Outputs.CustomizationFormText = "Outputs";
      this.layoutControlItemMod3Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod3Outputs.Name = "layoutControlItemMod3Outputs";
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod3Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod3Outputs.Text = "Outputs";
      this.layoutControlItemMod3Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod3Inputs
      // 
      this.layoutControlItemMod3Inputs.Control = this.textEditMod3Inputs;
      this.layoutControlItemMod3Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod3Inputs.CustomizationFormText = "Inputs";
      this.layoutControlItemMod3Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod3Inputs.Name = "layoutControlItemMod3Inputs";
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod3Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod3Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod3Inputs.Text = "Inputs";
      this.layoutControlItemMod3Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod4
      // 
      this.layoutControlGroupMod4.CustomizationFormText = "I/O Module 0";
      this.layoutControlGroupMod4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod4Outputs,
            this.layoutControlItemMod4Inputs});
      this.layoutControlGroupMod4.Location = new System.Drawing.Point(0, 1626);
      this.layoutControlGroupMod4.Name = "layoutControlGroupMod4";
      this.layoutControlGroupMod4.OptionsItemText.TextToControlDistance = 3;
      this.layoutControlGroupMod4.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod4.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlGroupMod4.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod4.Text = "I/O Module 4";
      // 
      // layoutControlItemMod4Outputs
      // 
      this.layoutControlItemMod4Outputs.Control = this.textEditMod4Outputs;
      this.layoutControlItemMod4Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod4Outputs.CustomizationFormText = "Outputs";
      this.layoutControlItemMod4Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod4Outputs.Name = "layoutControlItemMod4Outputs";
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod4Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod4Outputs.Text = "Outputs";
      this.layoutControlItemMod4Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod4Inputs
      // 
      this.layoutControlItemMod4Inputs.Control = this.textEditMod4Inputs;
      this.layoutControlItemMod4Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod4Inputs.CustomizationFormText = "Inputs";
      this.layoutControlItemMod4Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod4Inputs.Name = "layoutControlItemMod4Inputs";
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod4Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod4Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod4Inputs.Text = "Inputs";
      this.layoutControlItemMod4Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlGroupMod5
      // 
      this.layoutControlGroupMod5.CustomizationFormText = "I/O Module 0";
      this.layoutControlGroupMod5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMod5Outputs,
            this.layoutControlItemMod5Inputs});
      this.layoutControlGroupMod5.Location = new System.Drawing.Point(0, 1716);
      this.layoutControlGroupMod5.Name = "layoutControlGroupMod5";
      this.layoutControlGroupMod5.OptionsItemText.TextToControlDistance = 3;
      this.layoutControlGroupMod5.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod5.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlGroupMod5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlGroupMod5.Size = new System.Drawing.Size(601, 90);
      this.layoutControlGroupMod5.Text = "I/O Module 5";
      // 
      // layoutControlItemMod5Outputs
      // 
      this.layoutControlItemMod5Outputs.Control = this.textEditMod5Outputs;
      this.layoutControlItemMod5Outputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod5Outputs.CustomizationFormText = "Outputs";
      this.layoutControlItemMod5Outputs.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMod5Outputs.Name = "layoutControlItemMod5Outputs";
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Outputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod5Outputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod5Outputs.Text = "Outputs";
      this.layoutControlItemMod5Outputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // layoutControlItemMod5Inputs
      // 
      this.layoutControlItemMod5Inputs.Control = this.textEditMod5Inputs;
      this.layoutControlItemMod5Inputs.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemMod5Inputs.CustomizationFormText = "Inputs";
      this.layoutControlItemMod5Inputs.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemMod5Inputs.Name = "layoutControlItemMod5Inputs";
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemMod5Inputs.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemMod5Inputs.Size = new System.Drawing.Size(577, 24);
      this.layoutControlItemMod5Inputs.Text = "Inputs";
      this.layoutControlItemMod5Inputs.TextSize = new System.Drawing.Size(121, 13);
      // 
      // timer
      // 
      this.timer.Interval = 200;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // SystemInfoControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "SystemInfoControl";
      this.Size = new System.Drawing.Size(638, 1623);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareOfExtensions.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditConfigFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditLogFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0DA1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfPWMModules.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCountOfOutInModules.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInternalVoltageU33.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON4Inp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON3Out.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJobPosition.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJobMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSpeed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON2Out.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON2Inp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditHandwheelKey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditHandwheel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditLicense.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSerialNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditFirmware.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditController.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSoftware.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditSoftwareWorkingDirectory.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON4Out.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCON3Inp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInternalVoltageU50.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCentralUnitInputVoltageU24.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD7.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAD8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod0DA0.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1DA0.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1DA1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2DA0.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2DA1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3DA0.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3DA1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod1Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod2Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod3Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod4Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod4Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod5Outputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditMod5Inputs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSoftware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftwareWorkingDirectory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJobPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJobMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon3Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon4Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCON2Inp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCON2Out)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon3Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCon4Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfOutInModules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPWMModules)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmwareOfExtensions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHardware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirmware)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicense)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandwheelKey)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJoystick)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSerialNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupControllerVoltages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInternalVoltageU33)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInternalVoltageU50)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentralUnitInputVoltageU24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommands)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDACVoltageAtAnalogInputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAD8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDACVoltageAtAnalogOutputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDA7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod0Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod0Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod1Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod1Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod2Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod2Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod3Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod3Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod4Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod4Inputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMod5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod5Outputs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMod5Inputs)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
