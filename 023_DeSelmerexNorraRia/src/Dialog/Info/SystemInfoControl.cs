/*
 * Runs a live status panel for a connected motion controller. Update(NorraRiaApp) stores the
 * application object, asks for a one-time step and starts the timer. Each tick then copies values
 * from the parent document's Connector and from mySMCInfo into text editors, and shows or hides
 * layout groups and items according to the controller type the connector reports. When the
 * connector is disabled, the tick calls UpdateForNoController and returns early. A flag checked
 * under a lock makes a tick return at once while an earlier tick has not yet cleared it.
 */
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using System.Diagnostics;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class SystemInfoControl : XtraUserControl
    {
        /// <summary>
        /// Guards only the check-and-set of myIsTimerStatusTick, so testing the flag and raising it
        /// happen as one step.
        /// </summary>
        private object LockThis = new object();

        /// <summary>
        /// Application object passed to Update(NorraRiaApp); it is null until then. timer_Tick and
        /// the working-directory button both reach through myParent.Document, so neither may run
        /// before Update(NorraRiaApp) has been called.
        /// </summary>
        private NorraRiaApp myParent;
        private SoftwareInfo mySoftwareInfo;
        /// <summary>
        /// Source of the axis, speed, job and connector I/O strings that every enabled tick writes
        /// into the editors. The methods here read it but do not assign it.
        /// </summary>
        private SMCInfo mySMCInfo;

        private string myInfo = "";

        /// <summary>
        /// Requests the one-time step on the next timer tick. It is set by Update(NorraRiaApp) and
        /// cleared after that step runs.
        /// </summary>
        private bool myUpdate;
        /// <summary>
        /// Set to true in OnLoad before the base class raises Load.
        /// </summary>
        private bool myIsload;

        /// <summary>
        /// True while a tick body is running; a tick that finds it set returns immediately. Both
        /// normal exits of timer_Tick set it back to false.
        /// </summary>
        private bool myIsTimerStatusTick;

        /// <summary>
        /// Components and layout items of the panel; the tick changes only their Text and
        /// Visibility.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private TextEdit textEditSoftware;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSoftware;
        private TextEdit textEditSoftwareWorkingDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSoftwareWorkingDirectory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSoftware;
        private TextEdit textEditController;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemController;
        private TextEdit textEditFirmware;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHardware;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirmware;
        private TextEdit textEditId;
        private TextEdit textEditSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemId;
        private SimpleButton simpleButtonWorkingDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEdit textEditLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicense;
        private TextEdit textEditHandwheel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHandwheel;
        private TextEdit textEditJoystick;
        private TextEdit textEditHandwheelKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHandwheelKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJoystick;
        private TextEdit textEditB;
        private TextEdit textEditA;
        private TextEdit textEditZ;
        private TextEdit textEditY;
        private TextEdit textEditX;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupController;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Drives timer_Tick; Update(NorraRiaApp) starts it, and nothing in these methods stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private TextEdit textEditCON2Out;
        private TextEdit textEditCON2Inp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCON2Inp;
        private TextEdit textEditSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeed;
        private TextEdit textEditJobMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJobMode;
        private TextEdit textEditJobPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJobPosition;
        private TextEdit textEditStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStatus;
        private ListBoxControl listBoxControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private TextEdit textEditCON4Inp;
        private TextEdit textEditCON3Out;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon3Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon4Inputs;
        private TextEdit textEditCON4Out;
        private TextEdit textEditCON3Inp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon4Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCon3Inputs;
        private SimpleButton simpleButtonCopyToClipboard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private TextEdit textEditCentralUnitInternalVoltageU33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCentralUnitInternalVoltageU33;
        private TextEdit textEditCentralUnitInternalVoltageU50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCentralUnitInternalVoltageU50;
        private TextEdit textEditCentralUnitInputVoltageU24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupControllerVoltages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCentralUnitInputVoltageU24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCommands;
        private TextEdit textEditCountOfPWMModules;
        private TextEdit textEditCountOfOutInModules;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfOutInModules;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfPWMModules;
        private TextEdit textEditAD1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDACVoltageAtAnalogInputs;
        private TextEdit textEditAD2;
        private TextEdit textEditAD3;
        private TextEdit textEditAD4;
        private TextEdit textEditAD5;
        private TextEdit textEditAD6;
        private TextEdit textEditAD7;
        private TextEdit textEditAD8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAD8;
        private TextEdit textEditMod0DA0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDACVoltageAtAnalogOutputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA0;
        private TextEdit textEditMod0DA1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA1;
        private TextEdit textEditMod1DA0;
        private TextEdit textEditMod1DA1;
        private TextEdit textEditMod2DA0;
        private TextEdit textEditMod2DA1;
        private TextEdit textEditMod3DA0;
        private TextEdit textEditMod3DA1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDA7;
        private TextEdit textEditLogFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogFile;
        private SimpleButton simpleButtonOpenLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SimpleButton simpleButtonOpenConfig;
        private TextEdit textEditConfigFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCON2Out;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfigFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TextEdit textEditMod0Inputs;
        private TextEdit textEditMod0Outputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod0Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod0Inputs;
        private TextEdit textEditMod1Outputs;
        private TextEdit textEditMod1Inputs;
        private TextEdit textEditMod2Outputs;
        private TextEdit textEditMod2Inputs;
        private TextEdit textEditMod3Outputs;
        private TextEdit textEditMod3Inputs;
        private TextEdit textEditMod4Outputs;
        private TextEdit textEditMod4Inputs;
        private TextEdit textEditMod5Outputs;
        private TextEdit textEditMod5Inputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod2Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod2Inputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod3Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod3Inputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod4Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod4Inputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod5Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod5Inputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMod1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod1Outputs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMod1Inputs;
        private TextEdit textEditFirmwareOfExtensions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirmwareOfExtensions;
        private TextEdit textEditIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIP;

        public SystemInfoControl()
        {
            InitializeComponent();

            // Puts the panel in the same state that a tick shows for a disabled connector, before
            // any parent has been supplied.
            UpdateForNoController();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Set before base.OnLoad so that the flag is already true when the Load event reaches
            // its handlers.
            myIsload = true;
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Does not refresh anything by itself: the new parent is first used on the next timer
        /// tick. A repeated call replaces the parent and asks for the one-time step again, and
        /// Start on a timer that is already running leaves it running.
        /// </summary>
        public void Update(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            myUpdate = true;

            timer.Start();
        }

        /// <summary>
        /// Opens the current document directory in Explorer only when it exists. Otherwise the
        /// click does nothing. myParent must already be set by Update(NorraRiaApp).
        /// </summary>
        private void simpleButtonWorkingDirectory_Click(object sender, EventArgs e)
        {
            if (System.IO.Directory.Exists(myParent.Document.CurrentDirectory))
            {
                System.Diagnostics.Process.Start(@"explorer.exe", myParent.Document.CurrentDirectory);
            }
        }

        /// <summary>
        /// Refreshes the whole panel from the connector. Visibility is set again on every tick, so
        /// a change of controller type or connection state shows up on the next tick without any
        /// other call.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The test and the set sit in one lock, so two ticks cannot both see false and both go
            // on.
            lock (LockThis)
            {
                if (myIsTimerStatusTick)
                {
                    return;
                }

                myIsTimerStatusTick = true;
            }

            // myUpdate is set only by Update(NorraRiaApp), so this one-time step runs on the first
            // tick after a parent has been assigned. It is then cleared so later ticks skip it.
            if (myUpdate)
            {
                Update();
                myUpdate = false;
            }

            // A disabled connector skips every read below. Only the no-controller state is
            // applied.
            if (!myParent.Document.Connector.Enabled)
            {
                this.UpdateForNoController();
                // The flag must be cleared on this early path too; otherwise every later tick
                // would return at the guard and the panel would stop updating.
                myIsTimerStatusTick = false;
                return;
            }

            // These three groups are made visible again on every enabled tick, so any visibility
            // set by an earlier tick or by UpdateForNoController is overridden once the connector
            // is enabled.
            this.layoutControlGroupController.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.layoutControlGroupHardware.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.layoutControlGroupCommands.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.textEditX.Text = mySMCInfo.X;
            this.textEditY.Text = mySMCInfo.Y;
            this.textEditZ.Text = mySMCInfo.Z;
            this.textEditA.Text = mySMCInfo.A;
            this.textEditB.Text = mySMCInfo.B;
            // The status editor shows the connector's Status as its ToString text, not a value
            // from mySMCInfo.
            this.textEditStatus.Text = myParent.Document.Connector.Status.ToString();

            this.textEditSpeed.Text = mySMCInfo.Speed;
            this.textEditJobMode.Text = mySMCInfo.Job_Mode;
            this.textEditJobPosition.Text = mySMCInfo.Job_Position;

            this.textEditCON2Inp.Text = mySMCInfo.CON2Inputs;
            this.textEditCON2Out.Text = mySMCInfo.CON2Outputs;

            // SmcMini and Cnc5D share this branch: the CON3 and CON4 items become visible and are
            // filled, and the Smc5Pi-only items are hidden. Every other type takes the else
            // branch.
            if (myParent.Document.Connector.GetControllerType() == De.Selmerex.SMC5D.Basics.ControllerType.SmcMini || myParent.Document.Connector.GetControllerType() == De.Selmerex.SMC5D.Basics.ControllerType.Cnc5D)
            {
                this.layoutControlItemCon3Outputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItemCon3Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItemCon4Outputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItemCon4Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditCON3Out.Text = mySMCInfo.CON3Outputs;
                this.textEditCON3Inp.Text = mySMCInfo.CON3Inputs;
                this.textEditCON4Inp.Text = mySMCInfo.CON4Inputs;
                this.textEditCON4Out.Text = mySMCInfo.CON4Outputs;

                // Inside the shared branch, SmcMini hides the whole voltage group. Cnc5D shows it
                // with the 3.3 V and 5 V readings only and hides the 24 V item.
                if (myParent.Document.Connector.GetControllerType() == De.Selmerex.SMC5D.Basics.ControllerType.SmcMini)
                {
                    this.layoutControlGroupControllerVoltages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.layoutControlGroupControllerVoltages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The reading is formatted with ToString in the current culture, followed by "
                    // volt". A value that prints as 3.3 becomes "3.3 volt", or "3,3 volt" under a
                    // culture that uses a decimal comma.
                    this.textEditCentralUnitInternalVoltageU33.Text = myParent.Document.Connector.U33Volt.ToString() + " volt";
                    this.textEditCentralUnitInternalVoltageU50.Text = myParent.Document.Connector.U50Volt.ToString() + " volt";
                    this.layoutControlItemCentralUnitInputVoltageU24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // These items are hidden here, and the Smc5Pi block below never runs for SmcMini
                // or Cnc5D, so for those two types they stay hidden.
                this.layoutControlItemCountOfOutInModules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemCountOfPWMModules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.layoutControlItemIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.layoutControlGroupDACVoltageAtAnalogOutputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroupDACVoltageAtAnalogInputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.layoutControlItemFirmwareOfExtensions.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Covers every type except SmcMini and Cnc5D, Smc5Pi included, so for Smc5Pi this
                // branch runs first and the Smc5Pi block below runs after it. For a type that is
                // none of the three, the module-count, IP, analog and expansion-module items keep
                // whatever visibility they had before, because no branch sets them.
                this.layoutControlItemCon3Outputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemCon3Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemCon4Outputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemCon4Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The voltage group is shown with all three readings, including 24 V. For Smc5Pi,
                // the block below also makes the 24 V item visible in case an earlier Cnc5D tick
                // hid it.
                this.layoutControlGroupControllerVoltages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                this.layoutControlItemFirmwareOfExtensions.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.textEditCentralUnitInternalVoltageU33.Text = myParent.Document.Connector.U33Volt.ToString() + " volt";
                this.textEditCentralUnitInternalVoltageU50.Text = myParent.Document.Connector.U50Volt.ToString() + " volt";
                this.textEditCentralUnitInputVoltageU24.Text = myParent.Document.Connector.U24Volt.ToString() + " volt";
            }
            // A separate if rather than part of the chain above, so for Smc5Pi it adds to what the
            // else branch has already set.
            if (myParent.Document.Connector.GetControllerType() == De.Selmerex.SMC5D.Basics.ControllerType.Smc5Pi)
            {
                this.layoutControlItemCountOfOutInModules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The module counts come from Count5Bytes applied to the raw ODCZYTAJ_DANE fields,
                // shown as the ToString of its result.
                this.textEditCountOfOutInModules.Text = this.Count5Bytes(myParent.Document.Connector.ODCZYTAJ_DANE.OutInModules).ToString();
                this.layoutControlItemCountOfPWMModules.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditCountOfPWMModules.Text = this.Count5Bytes(myParent.Document.Connector.ODCZYTAJ_DANE.PWMModules).ToString();

                this.layoutControlItemIP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Builds one string from the three raw fields in the order address, gateway, mask,
                // joined by " / ". Each field is converted by IP.ToAddress.
                this.textEditIP.Text = De.Selmerex.SMC5D.Basics.IP.ToAddress(myParent.Document.Connector.ODCZYTAJ_DANE.IP_ADDR) + " / " +
                    De.Selmerex.SMC5D.Basics.IP.ToAddress(myParent.Document.Connector.ODCZYTAJ_DANE.GATEWAY_ADDR) + " / " +
                    De.Selmerex.SMC5D.Basics.IP.ToAddress(myParent.Document.Connector.ODCZYTAJ_DANE.Mask_ADDR);


                // Undoes the hiding of the 24 V item that the Cnc5D path applies, so the voltage
                // already written by the else branch becomes visible.
                this.layoutControlItemCentralUnitInputVoltageU24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // The firmware-of-extensions item was made visible in the else branch; its text is
                // filled only here, for Smc5Pi.
                this.textEditFirmwareOfExtensions.Text = this.GetExtensionsVersions();

                // Eight analog input readings, AD1Volt to AD8Volt, each formatted as a number
                // followed by " volt".
                this.layoutControlGroupDACVoltageAtAnalogInputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditAD1.Text = myParent.Document.Connector.AD1Volt.ToString() + " volt";
                this.textEditAD2.Text = myParent.Document.Connector.AD2Volt.ToString() + " volt";
                this.textEditAD3.Text = myParent.Document.Connector.AD3Volt.ToString() + " volt";
                this.textEditAD4.Text = myParent.Document.Connector.AD4Volt.ToString() + " volt";
                this.textEditAD5.Text = myParent.Document.Connector.AD5Volt.ToString() + " volt";
                this.textEditAD6.Text = myParent.Document.Connector.AD6Volt.ToString() + " volt";
                this.textEditAD7.Text = myParent.Document.Connector.AD7Volt.ToString() + " volt";
                this.textEditAD8.Text = myParent.Document.Connector.AD8Volt.ToString() + " volt";


                // The eight connector outputs map to four modules in pairs: DA1 and DA2 go to
                // module 0 as DA0 and DA1, DA3 and DA4 to module 1, and so on. Module m therefore
                // receives DA(2m+1) and DA(2m+2); for example, module 3 gets DA7 and DA8.
                this.layoutControlGroupDACVoltageAtAnalogOutputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditMod0DA0.Text = myParent.Document.Connector.DA1Volt.ToString() + " volt";
                this.textEditMod0DA1.Text = myParent.Document.Connector.DA2Volt.ToString() + " volt";

                this.textEditMod1DA0.Text = myParent.Document.Connector.DA3Volt.ToString() + " volt";
                this.textEditMod1DA1.Text = myParent.Document.Connector.DA4Volt.ToString() + " volt";

                this.textEditMod2DA0.Text = myParent.Document.Connector.DA5Volt.ToString() + " volt";
                this.textEditMod2DA1.Text = myParent.Document.Connector.DA6Volt.ToString() + " volt";

                this.textEditMod3DA0.Text = myParent.Document.Connector.DA7Volt.ToString() + " volt";
                this.textEditMod3DA1.Text = myParent.Document.Connector.DA8Volt.ToString() + " volt";

                // Each expansion group is shown only while IsExpansionIOConnected reports its
                // module. The texts are written whatever the result, so a hidden group still holds
                // this tick's values and shows them as soon as it becomes visible.
                if (myParent.Document.Connector.IsExpansionIOConnected(Module.SMC5DMod0InOut))
                {
                    this.layoutControlGroupMod0.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod0.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Module 0 joins the CON3 and CON4 strings with no separator. If CON3Outputs is
                // "ab" and CON4Outputs is "cd", the editor shows "abcd".
                this.textEditMod0Outputs.Text = this.mySMCInfo.CON3Outputs + this.mySMCInfo.CON4Outputs;
                this.textEditMod0Inputs.Text = this.mySMCInfo.CON3Inputs + this.mySMCInfo.CON4Inputs;

                if (myParent.Document.Connector.IsExpansionIOConnected(Module.Mod1InOut))
                {
                    this.layoutControlGroupMod1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // For modules 1 to 5, the raw InputsModN and OutputsModN values from ODCZYTAJ_DANE
                // are cast to the Basics Input and Output types, and their ToString text is what
                // the editors display. The same pattern repeats for each module with its own field
                // pair and group.
                this.textEditMod1Outputs.Text = ((De.Selmerex.SMC5D.Basics.Input)myParent.Document.Connector.ODCZYTAJ_DANE.InputsMod1).ToString();
                this.textEditMod1Inputs.Text = ((De.Selmerex.SMC5D.Basics.Output)myParent.Document.Connector.ODCZYTAJ_DANE.OutputsMod1).ToString();

                if (myParent.Document.Connector.IsExpansionIOConnected(Module.Mod2InOut))
                {
                    this.layoutControlGroupMod2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.textEditMod2Outputs.Text = ((De.Selmerex.SMC5D.Basics.Input)myParent.Document.Connector.ODCZYTAJ_DANE.InputsMod2).ToString();
                this.textEditMod2Inputs.Text = ((De.Selmerex.SMC5D.Basics.Output)myParent.Document.Connector.ODCZYTAJ_DANE.OutputsMod2).ToString();

                if (myParent.Document.Connector.IsExpansionIOConnected(Module.Mod3InOut))
                {
                    this.layoutControlGroupMod3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.textEditMod3Outputs.Text = ((De.Selmerex.SMC5D.Basics.Input)myParent.Document.Connector.ODCZYTAJ_DANE.InputsMod3).ToString();
                this.textEditMod3Inputs.Text = ((De.Selmerex.SMC5D.Basics.Output)myParent.Document.Connector.ODCZYTAJ_DANE.OutputsMod3).ToString();

                if (myParent.Document.Connector.IsExpansionIOConnected(Module.Mod4InOut))
                {
                    this.layoutControlGroupMod4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.textEditMod4Outputs.Text = ((De.Selmerex.SMC5D.Basics.Input)myParent.Document.Connector.ODCZYTAJ_DANE.InputsMod4).ToString();
                this.textEditMod4Inputs.Text = ((De.Selmerex.SMC5D.Basics.Output)myParent.Document.Connector.ODCZYTAJ_DANE.OutputsMod4).ToString();

                if (myParent.Document.Connector.IsExpansionIOConnected(Module.Mod5InOut))
                {
                    this.layoutControlGroupMod5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlGroupMod5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.textEditMod5Outputs.Text = ((De.Selmerex.SMC5D.Basics.Input)myParent.Document.Connector.ODCZYTAJ_DANE.InputsMod5).ToString();
                this.textEditMod5Inputs.Text = ((De.Selmerex.SMC5D.Basics.Output)myParent.Document.Connector.ODCZYTAJ_DANE.OutputsMod5).ToString();
            }
            // Clearing the flag at the end lets the next tick run its body. This is the normal
            // exit for every enabled tick, whatever controller type was handled.
            myIsTimerStatusTick = false;
        }
    }
}
