/*
 * Fills and maintains a system information panel for a connected motion controller and keeps a
 * rolling log of its command traffic. Update registers this control for the connector's
 * Pic32Command event, builds fresh software and controller info objects, and copies their values,
 * the NLog "LogGeneral" target name and the config path into text fields. Each Pic32Command event
 * is queued to the thread pool and then marshalled back to the UI thread with BeginInvoke, where
 * it is formatted into one list line. UpdateForNoController blanks the controller fields and hides
 * the hardware groups, and the buttons copy or clear the log list or open the log and config
 * files.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using NLog;
using NLog.Config;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.NorraRia;
using static De.Selmerex.SMC5D.Core.Commands;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class SystemInfoControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Joins the firmware versions of six i/o and four pwm modules in a fixed order, skipping
        /// any that read zero and separating entries with four spaces. For example, Firmware_IO_0 =
        /// 3 and Firmware_PWM_1 = 7 with all others zero gives "i/o-0 v3    pwm-1 v7". If every
        /// value is zero the result is "not found".
        /// </summary>
        private string GetExtensionsVersions()
        {
            string myResult = "";

            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_0 != 0)
            {
                myResult = "i/o-0 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_0.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_1 != 0)
            {
                // The separator is added only once something is already in the string, so there is
                // never a leading gap.
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "i/o-1 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_1.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_2 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "i/o-2 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_2.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_3 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "i/o-3 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_3.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_4 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "i/o-4 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_4.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_5 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "i/o-5 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_IO_5.ToString();
            }

            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_0 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "pwm-0 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_0.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_1 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "pwm-1 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_1.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_2 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "pwm-2 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_2.ToString();
            }
            if (myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_3 != 0)
            {
                if (myResult.Length > 0) { myResult += "    "; }
                myResult = myResult + "pwm-3 v" + myParent.Document.Connector.ODCZYTAJ_DANE.Firmware_PWM_3.ToString();
            }

            if (myResult.Length == 0)
            {
                myResult = "not found";
            }
            return myResult;
        }

        /// <summary>
        /// Counts the set bits among the lowest five bits of the value; higher bits are shifted out
        /// unread. For example 0x23 (binary 100011) has low five bits 00011 and gives 2, and 0x1F
        /// gives 5.
        /// </summary>
        private int Count5Bytes(byte aValue)
        {
            int myResult = 0;

            for (int i = 0; i < 5; i++)
            {
                myResult += (aValue & 0x1);
                aValue = (byte)(aValue >> 1);
            }
            return myResult;
        }

        /// <summary>
        /// Blanks every controller-dependent text field and hides the connector, module, voltage
        /// and command layout groups, so nothing from an earlier connection is left on screen.
        /// </summary>
        private void UpdateForNoController()
        {
            textEditController.Text = textEditFirmware.Text = "";
            textEditLicense.Text = textEditSerialNumber.Text = "";
            textEditId.Text = textEditHandwheel.Text = "";
            textEditHandwheelKey.Text = textEditJoystick.Text = "";
            textEditX.Text = textEditY.Text = "";
            textEditZ.Text = textEditA.Text = textEditB.Text = "";
            textEditStatus.Text = ""; 
            textEditSpeed.Text = "";
            textEditJobMode.Text = "";
            textEditJobPosition.Text = "";
            textEditCON2Inp.Text = textEditCON2Out.Text = "";
            textEditCON3Out.Text = textEditCON3Inp.Text = textEditCON4Inp.Text = textEditCON4Out.Text = "";
            layoutControlItemCon3Outputs.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCon3Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCon4Outputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCon4Inputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupHardware.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupController.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupControllerVoltages.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupCommands.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupController.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupDACVoltageAtAnalogInputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupDACVoltageAtAnalogOutputs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod0.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupMod5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Does nothing until a parent has been set, because every value shown here is read through
        /// it.
        /// </summary>
        private void Update()
        {
            if (myParent == null) { return;}

            // mySoftwareInfo is still null on the first call, so a non-null value means the
            // handler was attached by an earlier Update. Removing it first keeps exactly one
            // subscription, so each command is logged once rather than once per call. Removal
            // matches because a delegate built from the same method on the same instance compares
            // equal.
            if (mySoftwareInfo != null)
            {
                myParent.Document.Connector.Get().Pic32Command -= new Pic32Delegate(SystemInfoControl_Pic32Command);
            }
            myParent.Document.Connector.Get().Pic32Command += new Pic32Delegate(SystemInfoControl_Pic32Command);

            // Both info objects are rebuilt on every call, so the fields below reflect the
            // controller's state at the time of this call.
            mySoftwareInfo = new SoftwareInfo(myParent);
            mySMCInfo = new SMCInfo(myParent.Document.Connector);

            textEditSoftware.Text = mySoftwareInfo.Version;
            textEditSoftwareWorkingDirectory.Text = mySoftwareInfo.WorkingDirectory;

            // The log file field shows the name of the first target of the "LogGeneral" rule, and
            // stays unchanged when no rule by that name exists.
            LoggingRule logGeneral = NLog.LogManager.Configuration.FindRuleByName("LogGeneral");
            if (logGeneral != null)
            {
                textEditLogFile.Text = logGeneral.Targets[0].Name;
            }

            // The config path is always the document's current directory plus "\config.xml";
            // whether the file exists is checked only when the open button is pressed.
            textEditConfigFile.Text = myParent.Document.CurrentDirectory + "\\config.xml";

            textEditController.Text = mySMCInfo.Controller;
            textEditFirmware.Text = mySMCInfo.Firmware;
            textEditLicense.Text = mySMCInfo.License;
            textEditSerialNumber.Text = mySMCInfo.SerialNumber;
            textEditId.Text = mySMCInfo.Id;
            textEditHandwheel.Text = mySMCInfo.Handwheel;
            textEditHandwheelKey.Text = mySMCInfo.HandwheelKey;
            textEditJoystick.Text = mySMCInfo.Joystick;
            layoutControlGroupController.Text = "Controller: " + mySMCInfo.Controller;
            layoutControlGroupControllerVoltages.Text = "Controller: " + mySMCInfo.Controller + " voltages";
          
        }

        /// <summary>
        /// Ignores events once the control is disposed or before myIsload is set. The list is
        /// touched only inside BeginInvoke, which runs the update on the UI thread, since the event
        /// may be raised from another thread.
        /// </summary>
        void SystemInfoControl_Pic32Command(string aText, short aCommand63, byte[] aBytes)
        {
            if (this.IsDisposed) return;
            if (myIsload == false) return;
            ThreadPool.QueueUserWorkItem(delegate (object o)
            {
                BeginInvoke(new Action(() =>
                {
                    myInfo = aText;
                    // A command of -1 means no command number is appended to the text.
                    if (aCommand63 != -1)
                    {
                        myInfo = myInfo + "->   " + aCommand63.ToString();
                    }
                    // When bytes are present the line is rebuilt from aText, replacing the text
                    // formed above, and the bytes are written as decimal numbers with no
                    // separator. For example aText "X", command 5 and bytes {1, 23} give "X= 5 ->
                    // 123".
                    if (aBytes != null)
                    {
                        myInfo = aText + "= " + aCommand63.ToString() + " ->   ";
                        foreach (byte aByte in aBytes)
                        {
                            myInfo = myInfo + aByte.ToString();
                        }
                    }
                    listBoxControl.Items.Add(myInfo);
                    // The list is capped at 1000 lines by dropping the oldest entry after each
                    // add, and selecting the last entry keeps the newest line in view.
                    if (listBoxControl.Items.Count > 1000)
                    {
                        listBoxControl.Items.RemoveAt(0);
                    }
                    listBoxControl.SelectedIndex = listBoxControl.Items.Count - 1;
                }));
            });
        }

        /// <summary>
        /// Joins every list line with a trailing "\n" and places the result on the clipboard; each
        /// item is cast to string, which holds because the handler above adds only strings.
        /// </summary>
        private void simpleButtonCopyToClipboard_Click(object sender, EventArgs e)
        {
            string myText = "";
            for (int i = 0; i < listBoxControl.Items.Count; i++)
            {
                myText = myText + (string)listBoxControl.Items[i] + "\n";
            }
            Clipboard.SetText(myText);
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            listBoxControl.Items.Clear();
        }

        /// <summary>
        /// The file is opened only when the text names an existing file; Process.Start on a file
        /// path hands it to the application associated with that file type.
        /// </summary>
        private void simpleButtonOpenLog_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(textEditLogFile.Text))
            {
                Process.Start(textEditLogFile.Text);
            }
        }

        private void simpleButtonOpenConfig_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(textEditConfigFile.Text))
            {
                Process.Start(textEditConfigFile.Text);
            }
        }

        /// <summary>
        /// The usual designer disposal: components created by the designer are released only on
        /// explicit disposal, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
