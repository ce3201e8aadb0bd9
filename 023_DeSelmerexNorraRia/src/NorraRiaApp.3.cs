/*
 * Partial main-form code that switches the controller connection between the emulator and a real
 * link, opens the TCP/IP, data-channel, license, probing and calibration dialogs, and runs the
 * periodic communication cycle. On each timer tick, timerCommunication_Tick lets only one cycle
 * run at a time and calls ProcessCommunicationAsync. That method first writes machine state into
 * the outgoing data channels, then, when the TCPIP license is present, polls the S7 manager,
 * starts the TCP clients, sends changed values and acts on at most one received command.
 * SimulationEnable saves the live connection settings in myConnectionType, and SimulationDisable
 * restores them from there. Every probing dialog hands its ScanSuccessful result to
 * SetAutomatically, which may take over the new zero point.
 */
using DevExpress.BarCodes;
using DevExpress.Map.Native;
using DevExpress.Data.Import;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Color;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Utils.CommonDialogs.Internal;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToolTips;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraBars.TouchUI;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using norraRia.cncDroid.Interop;
using norraRia.easyMarker.Interop;
using System.Threading.Tasks;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraBars;
using NLog;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Communication.TcpIp;

namespace De.Selmerex.NorraRia
{
    /// <summary>
    /// Zusammenfassung für NorraRiaApp.
    /// </summary>
    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider,
        norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {

        /// <summary>
        /// Liefert das S7-PLC kommunikationsmanager.
        /// </summary>
        public De.Selmerex.NorraRia.Extensions.S7PlcCommunicationManager S7Plc { get { 
                // The manager is created on first read and kept in _s7PlcManager.
                // ProcessCommunicationAsync reads the field directly, so the PLC cycle only runs
                // once something has read this property.
                if (_s7PlcManager == null) { 
                    _s7PlcManager = new Extensions.S7PlcCommunicationManager(this);
                }
                return _s7PlcManager;
        } }

        /// <summary>
        /// Einrichten der Emulator Kommunikation
        /// </summary>
        private void SimulationDisable(bool aDispose)
        {

            // Acts only while the connector points at the emulator; otherwise the call does
            // nothing.
            if (myDocument.Connector.IsEmulator())
            {

                // The connector is disabled before its settings change and enabled again below, so
                // the restored settings take effect when it reconnects.
                myDocument.Connector.Disable();

                // When aDispose is false, the Emulator instance is kept and only the connection is
                // switched back.
                if (aDispose)
                {
                    Emulator.Dispose();
                }
                // myConnectionType holds the snapshot taken in SimulationEnable; the USB flag, IP,
                // port and SMC type are put back from it.
                if (myConnectionType != null) //deactive Emulator
                {
                    myDocument.Connector.SMCSettings.ConnectionByUSB = myConnectionType.ConnectionByUSB;
                    myDocument.Connector.SMCSettings.Lan.IP = myConnectionType.IP;
                    myDocument.Connector.SMCSettings.Lan.Port = myConnectionType.Port;
                    myDocument.Connector.SMCSettings.SMCType = myConnectionType.SMCType;
                }
                else
                {
                    // Without a snapshot, only the USB flag is set; IP, port and SMC type keep the
                    // emulator values.
                    myDocument.Connector.SMCSettings.ConnectionByUSB = true;
                }

                myDocument.Connector.Enable();
                // The menu caption switches back to the text for the non-emulated state;
                // SimulationEnable sets the other text.
                barCheckItemTFormEmulator.Caption = myDocument.GetResourceString("norraRia_306");
                // SetLicInfo runs after the real connector is enabled again; SimulationEnable
                // removes the license entry and the Firmware entry from InfoCentrum.
                SetLicInfo();
            }
        }


        /// <summary>
        /// Einrichten der Emulator Kommunikation
        /// </summary>
        private void SimulationEnable()
        {
            // Acts only when the emulator is not active yet, so a second call cannot overwrite the
            // saved real settings with emulator values.
            if (!myDocument.Connector.IsEmulator())
            {
                myDocument.Connector.Disable();
                // The license and firmware entries of the real controller are removed from the
                // info center while the emulator is in use.
                InfoCentrum.Remove(myLicInfoGuid);
                InfoCentrum.Remove("Firmware");
                // Snapshot of the current connection, restored later by SimulationDisable.
                myConnectionType = new ConnectionType();
                myConnectionType.ConnectionByUSB = myDocument.Connector.SMCSettings.ConnectionByUSB;
                myConnectionType.IP = myDocument.Connector.SMCSettings.Lan.IP;
                myConnectionType.Port = myDocument.Connector.SMCSettings.Lan.Port;
                myConnectionType.SMCType = myDocument.Connector.SMCSettings.SMCType;


                // The connector is redirected to the emulator as a LAN controller at the
                // emulator's IP and port, then enabled with these settings.
                myDocument.Connector.SMCSettings.SMCType = De.Selmerex.SMC5D.Settings.SMC.LAN_SMC;
                myDocument.Connector.SMCSettings.ConnectionByUSB = false;
                myDocument.Connector.SMCSettings.Lan.IP = Emulator.IP;
                myDocument.Connector.SMCSettings.Lan.Port = Emulator.Port;
                myDocument.Connector.Enable();

                barCheckItemTFormEmulator.Caption = myDocument.GetResourceString("norraRia_307"); ;

                // The emulator control dialog is shown without a modal loop, so the main form stays
                // responsive (a second UI thread deadlocks Mono's X11 driver).
                ShowDlgEmulatorControl();
            }            
        }

        /// <summary>
        /// Builds the bracketed controller name for the dialog title and opens the emulator control
        /// dialog owned by the main form. A settings name "Mill" gives "[Mill]"; an empty name
        /// gives "[?]". Each call creates a new dialog and stores it in myDlgEmulatorControl.
        /// </summary>
        private void ShowDlgEmulatorControl()
        {
            string theNameOfEmulator = "[?]";
             
            if (Document.Settings.SMC.Name.Length > 0)
            {
                 theNameOfEmulator = "[" + Document.Settings.SMC.Name + "]";
            }            

            myDlgEmulatorControl = new De.Selmerex.NorraRia.Dialog.Emulator.DlgEmulatorControlInputs(theNameOfEmulator, this, Emulator);
            myDlgEmulatorControl.Show(this);
        }

        private void barButtonItemTCPIP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows a notice when the TCPIP license is not available.
            if(Core.LicChecker.IsLicenseAvailable("TCPIP") == false)
            {
                ShowOKDlg(StringInsert.Get(myDocument.GetResourceString("norraRia_383"), myDocument.GetResourceString("norraRia_382")), C_norraRia.GetName(this.SoftwareVersion), MessageBoxIcon.Information);
            }

            using (De.Selmerex.NorraRia.Dialog.Extensions.DlgTCPServerClient lDialog = new De.Selmerex.NorraRia.Dialog.Extensions.DlgTCPServerClient(this))
            {
                // The communication timer is stopped so no tick works on the TCP settings while
                // the dialog edits them.
                timerCommunication.Stop();

                // The data filters are deleted before the dialog opens.
                myDocument.Settings.TcpServerClient.DeleteDataFilters();

                lDialog.ShowDialog(this); // Use the parent form as the owner
                // StartTCPServerClient runs after the dialog closes, whatever the dialog result;
                // this method itself does not restart the timer stopped above.
                StartTCPServerClient();
            }
        }

        private void barButtonItemAdminOfDataChannels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same TCPIP license notice as in the TCP server/client handler.
            if (Core.LicChecker.IsLicenseAvailable("TCPIP") == false)
            {
                ShowOKDlg(StringInsert.Get(myDocument.GetResourceString("norraRia_383"), myDocument.GetResourceString("norraRia_382")), C_norraRia.GetName(this.SoftwareVersion), MessageBoxIcon.Information);
            }

            // Modal data-channel dialog owned by the main form; it is disposed when the using
            // block ends.
            using (De.Selmerex.NorraRia.Dialog.Extensions.DlgDataChannel lDialog = new De.Selmerex.NorraRia.Dialog.Extensions.DlgDataChannel(this))
            {
                lDialog.ShowDialog(this); // Use the parent form as the owner
            }
        }

        private void barButtonItemIdentNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal license dialog owned by the main form; nothing is read from it afterwards.
            using (De.Selmerex.NorraRia.Dialog.Extensions.DlgLicense lDialog = new De.Selmerex.NorraRia.Dialog.Extensions.DlgLicense(this))
            {
                lDialog.ShowDialog(this); // Use the parent form as the owner
            }
        }

        private async void timerCommunication_Tick(object sender, EventArgs e)
        {
            // WaitAsync(0) returns false at once while a previous tick is still awaiting, so
            // overlapping ticks are skipped rather than queued.
            if (!await _timerSemaphore.WaitAsync(0)) return;

            try
            {
                await ProcessCommunicationAsync();
            }
            catch (Exception ex)
            {
                // Any exception from the cycle is logged at Info level with its message only, and
                // the timer keeps running.
                Logger.Info(ex.Message);
            }
            finally
            {
                // Released in finally so an exception cannot block all later ticks.
                _timerSemaphore.Release();
            }
        }

        private async Task ProcessCommunicationAsync()
        {

            // Outgoing channel values are refreshed first, so the SendChanges call below sends the
            // current machine state. This step runs even without the TCPIP license.
            UpdateDataChannels();

            if (De.Selmerex.NorraRia.Core.LicChecker.IsLicenseAvailable("TCPIP"))
            {
                // Uses the field, not the S7Plc property, so no manager is created here.
                if(_s7PlcManager != null)
                {
                    await _s7PlcManager.ProcessCommunicationAsync();
                }

                // Clients are started before changes are sent and before received commands are
                // read.
                await myDocument.Settings.TcpServerClient.StartClientsAsync();
                myDocument.Settings.TcpServerClient.SendChanges(myDocument.Settings.DataChannelLinks);

                // The result is ignored here; at most one command that returns true is carried out
                // per tick.
                await ExecuteCommand();
            }
        }
        

        /// <summary>
        /// Turns a text value into the boxed .NET type for an S7 field, or null when it cannot be
        /// converted. A null or empty value gives null for every field type.
        /// </summary>
        private object ConvertToS7Type(string value, S7.JsonSchemaIO.S7FieldType fieldType)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            try
            {
                switch (fieldType)
                {
                    case S7.JsonSchemaIO.S7FieldType.Bool:
                        // bool.TryParse accepts "true" and "false" in any letter case; "1" and "0"
                        // are accepted as well, and any other text gives null.
                        if (bool.TryParse(value, out bool bVal))
                            return bVal;
                        if (value == "1") return true;
                        if (value == "0") return false;
                        return null;

                    case S7.JsonSchemaIO.S7FieldType.Byte:
                        // Only 0 to 255 parses; "256" or "-1" gives null.
                        if (byte.TryParse(value, out byte byteVal))
                            return byteVal;
                        return null;
                     case S7.JsonSchemaIO.S7FieldType.Int:
                        // Text that fits a short is returned as a short. Text that fits an int but
                        // not a short is cast, keeping the low 16 bits, so "40000" becomes -25536.
                        if (short.TryParse(value, out short intVal))
                            return intVal;
                        if (int.TryParse(value, out int int32Val))
                            return (short)int32Val;
                        return null;

                    case S7.JsonSchemaIO.S7FieldType.Real:
                        // A comma is turned into a dot and parsed with the invariant culture, so
                        // "3,5" and "3.5" both give 3.5f. "1,234.5" becomes "1.234.5" and gives
                        // null.
                        if (float.TryParse(value.Replace(',', '.'),
                            System.Globalization.NumberStyles.Float,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out float realVal))
                            return realVal;
                        return null;

                    case S7.JsonSchemaIO.S7FieldType.Char:
                       // Only the first character is kept: "AB" gives 'A'.
                       if (value.Length > 0)
                            return value[0];
                        return '\0';

                    case S7.JsonSchemaIO.S7FieldType.String:
                        // String and every other field type return the text unchanged.
                        return value;

                    default:
                        return value;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into null, as with a failed parse.
                Logger.Info($"S7PLC ConvertToS7Type Error: {ex.Message}");
                return null;
            }
        }
        


        /// <summary>
        /// Writes the current machine state into the data channel of each link whose command is a
        /// send command. Links without a channel, and links with received commands, are left
        /// untouched. ExecuteCommand handles the received commands.
        /// </summary>
        private void UpdateDataChannels()
        {
            for (int i = 0; i < myDocument.Settings.DataChannelLinks.Count; i++)
            {
                 if (myDocument.Settings.DataChannelLinks[i].DataChannel != null)
                {
                    switch (myDocument.Settings.DataChannelLinks[i].Command)
                    {

                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionX:
                            {
                                // Positions are rounded to three decimals and turned into text
                                // with the current culture, so 12.34567 becomes "12.346" or
                                // "12,346" depending on the culture's decimal separator.
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutX(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionY:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutY(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionZ:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutZ(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionA:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutA(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionB:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutB(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_PositionC:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Math.Round(myDocument.CoordinateAdmin.GetAbsolutC(), 3).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_MachineStatusCode:
                            {
                                // The value is the status enum's name, a colon, and its integer
                                // value.
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = myDocument.Connector.Status.ToString() + ":" + ((int)myDocument.Connector.Status).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_SpeedInfo:
                            {
                                // The speed is read from the speed editor's EditValue, which this
                                // code expects to hold a boxed int.
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = ((int)barEditItemTFormSpeed.EditValue).ToString();
                            }
                            break;
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_FileName:
                            {
                                // Uses the loaded file's name without folder. With no file loaded,
                                // the link's P text is sent instead.
                                if (myDocument.FullPath.Length > 0)
                                {
                                    myDocument.Settings.DataChannelLinks[i].DataChannel.Value = Path.GetFileName(myDocument.FullPath);
                                }
                                else
                                {
                                    myDocument.Settings.DataChannelLinks[i].DataChannel.Value = myDocument.Settings.DataChannelLinks[i].P;
                                }
                            }
                            break;

                        case De.Selmerex.NorraRia.Settings.ActionCommand.Send_Command_GCodeLine:
                            {
                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = MachInfo.JobInfo.GCode;
                            }
                            break;

                        case Settings.ActionCommand.Send_Command_GCode_R_Parameter:
                            {
                                // Finds the first RMemory entry whose number, as text, equals P
                                // exactly. P must be the bare number, such as "5"; "R5" does not
                                // match here. If no entry matches, the channel keeps its previous
                                // value.
                                for (int r = 0; r < myDocument.Settings.FileType.DinProperties.RMemory.RValues.Count; r++)
                                {
                                    if (myDocument.Settings.DataChannelLinks[i].P == myDocument.Settings.FileType.DinProperties.RMemory.RValues[r].Nummer.ToString())
                                    {
                                        myDocument.Settings.DataChannelLinks[i].DataChannel.Value = myDocument.Settings.FileType.DinProperties.RMemory.RValues[r].Value.ToString();
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Setzt den Modbus filter zurück, indem er zunächst den entsprechenden TCP-Client findet, der den zugehörigen Datenkanal verwendet. 
        /// Wenn ein Client gefunden wird und dieser einen aktiven Client (GetClient()) hat, wird der Modbus-Filter aus den DataFilterModbus des Clients ermittelt. Falls der Filter existiert, wird abhängig vom Typ (z. B. Coil oder Register) ein Reset-Request erstellt und an den Client gesendet.
        /// Abschließend wird der Wert im aDLink.DataChannel auf einen leeren String gesetzt.
        /// </summary>
        /// <param name="aDLink"></param>
        /// <returns></returns>
        private async Task SetModbusAndValueToDefaultAsync(De.Selmerex.NorraRia.Settings.DataChannelLink aDLink)
        {
            // Picks the first TCP client that has a Modbus filter bound to this link's channel. If
            // no such client exists, or it has no active connection, nothing is sent, but the
            // channel value is still cleared at the end.
            var tcpClientSettings = myDocument.Settings.TcpServerClient.Clients.Find(client =>
                client.DataFilterModbus.Any(filter => filter.DataChannelGuid == aDLink.DataChannel.Guid));

            if ((tcpClientSettings != null) && (tcpClientSettings.GetClient() != null))
            {
                var modbusFilter = tcpClientSettings.DataFilterModbus.Find(dtf => dtf.DataChannelGuid == aDLink.DataChannel.Guid);
                if (modbusFilter != null)
                {
                    // Sende ein ResetRequest über den TcpClient
                    switch (modbusFilter.Type)
                    {
                        // Coil filters are reset by writing false to the filter's start address.
                        case Communication.Filter.DataFilterModbusSettings.DataType.Coils:
                            byte[] resetCoilRequest = ModbusMessageBuilder.BuildWriteSingleCoilRequest(modbusFilter.TransactionId, 1, modbusFilter.StartAddress, false);
                            await tcpClientSettings.GetClient().SendModbusRequestAsync(resetCoilRequest); // Senden an SMC
                            break;
                        case Communication.Filter.DataFilterModbusSettings.DataType.HoldingRegisters:
                            // Register filters are reset by filling Count registers with space
                            // characters, in the client's byte order. Filter types other than
                            // coils and holding registers send nothing.
                            ushort[] registers = ModbusMessageBuilder.GetFromChar(' ', modbusFilter.Count, tcpClientSettings.Endianness);
                            byte[] resetRegisterRequest = ModbusMessageBuilder.BuildWriteMultipleRegistersRequest(modbusFilter.TransactionId, 1, modbusFilter.StartAddress, registers, tcpClientSettings.ModbusAddressMode);
                            await tcpClientSettings.GetClient().SendModbusRequestAsync(resetRegisterRequest); // Senden an SMC
                            break;
                    }
                }
            }
            // The value is always cleared, so the same command does not fire again on the next
            // tick.
            aDLink.DataChannel.Value = "";
        }

        /// <summary>
        /// Scans the links in order for a received command whose channel holds a non-empty value.
        /// The first command that acts returns true, so later pending links wait for the next tick.
        /// A break only leaves the switch and the scan continues. A value that is not acted on
        /// stays in the channel and is checked again next tick, so a start request made while the
        /// machine is busy stays pending until it is idle.
        /// </summary>
        private async Task<bool> ExecuteCommand()
        {
            for (int i = 0; i < myDocument.Settings.DataChannelLinks.Count; i++)
            {
                if (myDocument.Settings.DataChannelLinks[i].DataChannel != null && myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Length > 0)
                {
                    switch (myDocument.Settings.DataChannelLinks[i].Command)
                    {
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_StartJob:
                            {
                                // No job is started while the connector or the runtime reports
                                // that it is running.
                                if (myDocument.Connector.IsRun() || myDocument.RunTime.IsRun() || myDocument.RunTime.IsRun())
                                {
                                    break;
                                }
                                // A non-empty P acts as a required trigger value. The channel
                                // value must equal it exactly, without trimming, so P "1" does not
                                // match "1 ".
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value)
                                {
                                    break;
                                }

                                // The trigger is reset before the job starts, so the next tick
                                // cannot start it again.
                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                De.Selmerex.NorraRia.Creator.Move.StartJob theCreator = new De.Selmerex.NorraRia.Creator.Move.StartJob(this);
                                theCreator.Execute();
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_StopJob:
                            {
                                // StopJob has no running check; it only needs the P match.
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value)
                                {
                                    break;
                                }

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);
                                // Stopping is done by pausing the runtime.
                                myDocument.RunTime.Pause();
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_Reference:
                            {
                                if (myDocument.Connector.IsRun() || myDocument.RunTime.IsRun())
                                {
                                    break;
                                }

                                // Here the channel value is trimmed before it is compared with P,
                                // unlike StartJob.
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && (myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Trim()))
                                {
                                    break;
                                }

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyReference myKeyReference = new De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyReference(this);
                                myKeyReference.Execute();
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_SpeedPlus:
                            {
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Trim())
                                {
                                    break;
                                }
                                
                                // The current speed is read from the speed editor and raised in
                                // steps of 10.
                                int mSpeedP = (int)barEditItemTFormSpeed.EditValue;
                                if (mSpeedP >= 100)
                                {
                                    return true;
                                }

                                // The step is capped at 100: 95 gives 105, which is set back to
                                // 100.
                                mSpeedP += 10;

                                if (mSpeedP > 100)
                                {
                                    mSpeedP = 100;
                                }

                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = "";

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                // UpdateTact receives the new speed as a byte; the range 0 to 100
                                // always fits.
                                UpdateTact((byte)mSpeedP, true);
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_SpeedMinus:
                            {
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Trim())
                                {
                                    break;
                                }
                                // Same as SpeedPlus, but lowering the speed by 10 with a floor of
                                // 0: 5 gives -5, which is set to 0.
                                int mSpeedP = (int)barEditItemTFormSpeed.EditValue;
                                if (mSpeedP <= 0)
                                {
                                    return true;
                                }
                                mSpeedP -= 10;

                                if (mSpeedP < 0)
                                {
                                    mSpeedP = 0;
                                }

                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = "";

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);
                                UpdateTact((byte)mSpeedP, true);
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_MoveToZero:
                            {
                                // Moving to the zero point is refused while anything is running;
                                // the request stays pending.
                                if (myDocument.Connector.IsRun() || myDocument.RunTime.IsRun() || myDocument.RunTime.IsRun())
                                {
                                    break;
                                }
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value)
                                {
                                    break;
                                }

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyMoveZeroPoint theKeyMoveZeroPoint = new De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyMoveZeroPoint(this);
                                theKeyMoveZeroPoint.Execute();
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_MoveToPark:
                            {
                                // Same running check and P match as MoveToZero, then the
                                // park-point key function is run.
                                if (myDocument.Connector.IsRun() || myDocument.RunTime.IsRun() || myDocument.RunTime.IsRun())
                                {
                                    break;
                                }
                                if (myDocument.Settings.DataChannelLinks[i].P.Length != 0 && myDocument.Settings.DataChannelLinks[i].P != myDocument.Settings.DataChannelLinks[i].DataChannel.Value)
                                {
                                    break;
                                }

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyMoveParkPoint theKeyMoveParkPoint = new De.Selmerex.NorraRia.SMC5D.Keypad.Functions.KeyMoveParkPoint(this);
                                theKeyMoveParkPoint.Execute();
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_ExecuteMacro:
                            {
                                // The channel value is the macro name; this case has no P match
                                // check.
                                if (myDocument.Connector.IsRun() || myDocument.RunTime.IsRun())
                                {
                                    break;
                                }
                                String mMacro = myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Trim();

                                if (mMacro.Length <= 0)
                                {
                                    break;
                                }

                                De.Selmerex.NorraRia.Macro.Core.ScriptEngineExecutor theExecutor = new De.Selmerex.NorraRia.Macro.Core.ScriptEngineExecutor(this, myDocument.Settings.MacroSettings.ScriptLanguage);
                                string theMacroFolder = myDocument.CurrentDirectory + "\\macros\\";
                                // The macro name "drill" becomes CurrentDirectory +
                                // "\macros\drill.macro".
                                mMacro = theMacroFolder + mMacro + ".macro";

                                // Names that resolve outside the macros folder, such as
                                // "..\other", are skipped and stay in the channel.
                                if (IsPathInsideFolder(theMacroFolder, mMacro) == false)
                                {
                                    break;
                                }

                                // If the macro file does not start, the request is not reset and
                                // is tried again on the next tick.
                                if (theExecutor.StartMacroFile(mMacro, false) == false)
                                {
                                    break;
                                }

                                await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                myDocument.Settings.DataChannelLinks[i].DataChannel.Value = "";
                                PauseButton.Enabled = false;
                                // The executor is handed to the runtime, and the pause button is
                                // disabled while the macro runs.
                                myDocument.RunTime.Set(theExecutor);
                                return true;
                            }
                        case De.Selmerex.NorraRia.Settings.ActionCommand.Received_Command_ChangeGCode_R_Parameter:
                            {
                                String mParameterValue = myDocument.Settings.DataChannelLinks[i].DataChannel.Value.Trim();

                                // A value made only of whitespace trims to empty; the method then
                                // returns false and stops this pass over the links.
                                if (mParameterValue.Length == 0)
                                {
                                    return false;
                                }

                                De.Selmerex.Utility.CNC.Parameter.RValue mRValue = new De.Selmerex.Utility.CNC.Parameter.RValue();

                                // P names the R parameter with or without a leading R: "r12"
                                // becomes "12" and then number 12. A lone "R" is kept and does not
                                // parse.
                                string mString = myDocument.Settings.DataChannelLinks[i].P.ToUpper().Trim();
                                if (mString.Length > 1 && mString[0] == 'R')
                                {
                                    mString = mString.Substring(1); // erstes Zeichen entfernen
                                }

                                int theNumber;
                                if (int.TryParse(mString, out theNumber) == true)
                                {
                                    mRValue.Nummer = theNumber;
                                    double theValue;
                                    // The value is parsed with the current culture; a value that
                                    // does not parse is left in the channel.
                                    if (double.TryParse(mParameterValue, out theValue) == false)
                                    {
                                        break;
                                    }

                                    mRValue.Value = theValue;

                                    // An existing external R value with this number is updated;
                                    // otherwise a new one is added.
                                    De.Selmerex.Utility.CNC.Parameter.RValue mRValueF = myDocument.Settings.FileType.DinProperties.ExternRValues.Find(rvalue => rvalue.Nummer == theNumber);

                                    if (mRValueF != null)
                                    {
                                        mRValueF.Value = theValue;
                                    }
                                    else
                                    {
                                        myDocument.Settings.FileType.DinProperties.ExternRValues.Add(mRValue);
                                    }

                                    await SetModbusAndValueToDefaultAsync(myDocument.Settings.DataChannelLinks[i]);

                                    // The document is reloaded so the new R value is used. This
                                    // case does not return, so later links are still checked in
                                    // the same pass.
                                    myDocument.Reload();
                                }
                            }
                            break;
                    }
                }
            }

            // False means no command returned true in this pass.
            return false;
        }

        /// <summary>
        /// Reports whether aPath resolves to a location inside aFolder. Both paths are made
        /// absolute, which also resolves "..", and compared as a case-insensitive prefix.
        /// </summary>
        private static bool IsPathInsideFolder(string aFolder, string aPath)
        {
            try
            {
                string theFolder = Path.GetFullPath(aFolder);
                // The trailing separator keeps a sibling such as "C:\macros2\x.macro" from
                // matching the folder "C:\macros".
                if (!theFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    theFolder += Path.DirectorySeparatorChar;
                }
                string thePath = Path.GetFullPath(aPath);
                return thePath.StartsWith(theFolder, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Paths that GetFullPath cannot resolve count as outside.
                return false;
            }
        }

        private void barButtonItemTFormCornerOutsideLeftDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each probing dialog below runs modally and then passes ScanSuccessful to
            // SetAutomatically, which decides whether a new zero point is set.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgCornerOutsideLeftDown lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgCornerOutsideLeftDown(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItemTFormCornerInsideLeftDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inside-corner probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgCornerInsideLeftDown lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgCornerInsideLeftDown(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful );
            }
        }

       
        private void barButtonItemTFormBoreHole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bore-hole probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgBorehole lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgBorehole(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItemTFormCircleCenterOutside_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Outside circle-center probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgCircleCenterOutside lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgCircleCenterOutside(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItemTFormSurfaceCenteringOutside_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Outside surface-centering probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgSurfaceCenteringOutside lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgSurfaceCenteringOutside(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItemTFormSurfaceCenteringInside_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inside surface-centering probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgSurfaceCenteringInside lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgSurfaceCenteringInside(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
            
        }

        private void barButtonItemTFormSingleSurface_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Single-surface probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgSingleSurface lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgSingleSurface(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        /// <summary>
        /// Setzt die die Nullpunkte automatisch, wenn der aScanSuccessful gesetzt ist.  
        /// </summary>
        /// <param name="aScanSuccessful"></param>
        public void SetAutomatically(bool aScanSuccessful)
        {
            // With ChangeZeroPoint on and a successful scan, the new zero point is set only if the
            // program uses a zero point. Otherwise message 343 explains why none was set. With
            // ChangeZeroPoint off, a successful scan only gives message 344. A failed scan shows
            // nothing in either branch.
            if (myDocument.Settings.ScanEdge.ChangeZeroPoint)
            {

                if (aScanSuccessful == true)
                {
                    if (myDocument.CncEditor.Edit.Positions.IsZeroUsed())
                    {
                        // Messages follow only when SetNewZeroPoint returns true.
                        if(SetNewZeroPoint(false))
                        {
                            if (myDocument.Settings.ScanEdge.ShowMessage)
                            {
                                ShowOK("norraRia_342", 342, System.IO.Path.GetFileName(this.Document.FullPath), MessageBoxIcon.Asterisk);
                            }
                            // When G54 to G59 are in use, message 316 is shown even if ShowMessage
                            // is off, and the document is loaded again.
                            if (myDocument.IsG54G59inUsing())
                            {
                                ShowOK("norraRia_316", 316, System.IO.Path.GetFileName(this.Document.FullPath), MessageBoxIcon.Asterisk);
                                myDocument.Load(0, false);
                            }
                        }                      
                    }
                    else
                    {
                        if (myDocument.Settings.ScanEdge.ShowMessage)
                        {
                            ShowOK("norraRia_343", 343, System.IO.Path.GetFileName(this.Document.FullPath), MessageBoxIcon.Asterisk);
                        }
                    }
                }                   
            }
            else
            {
                // Without automatic zero-point change, a successful scan is only reported, and
                // only when ShowMessage is on.
                if (aScanSuccessful == true)
                {
                    if (myDocument.Settings.ScanEdge.ShowMessage)
                    {
                        ShowOK("norraRia_344", 344, System.IO.Path.GetFileName(this.Document.FullPath), MessageBoxIcon.Asterisk);
                    }
                }         
            }
        }

        private void barButtonItemFindZeroZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Z-surface probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgSingleZBlockSurface lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgSingleZBlockSurface(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItemRotate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rotation-and-corner probing, followed by the same zero-point handling.
            using (De.Selmerex.NorraRia.Dialog.Scan.DlgRotateAndCorner lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgRotateAndCorner(this))
            {
                lDialog.ShowDialog(this);
                this.SetAutomatically(lDialog.ScanSuccessful);
            }
        }

        private void barButtonItem3DCalibration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calibration needs an enabled connector first, then a licensed controller. Each
            // failed check shows its message and returns without opening the dialog.
            if (myDocument.Connector.Enabled == false)
            {
                ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
                return;
            }
            if (myDocument.Connector.Lic.IsLicensed() == false)
            {
                ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
                return;
            }

            using (De.Selmerex.NorraRia.Dialog.Scan.DlgCalibration lDialog = new De.Selmerex.NorraRia.Dialog.Scan.DlgCalibration(this))
            {
                // Unlike the other dialogs here, this one is shown without passing the main form
                // as owner.
                lDialog.ShowDialog();
            }
        }
    }

}
