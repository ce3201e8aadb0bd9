/*
 * Drives the stepper controller card over WinUSB. CONNECT picks a matching device and stores it in
 * myDevice and myUsbInterface, which every later call needs. Each public command builds a packet
 * with its command code in byte 63, writes it to the out pipe while holding the static ThisLock,
 * and for reads then fills a buffer from the in pipe and deserializes it into a struct. A failed
 * transfer usually calls DIS_CONNECT and raises Pic32Command with an error text; with a log level
 * above zero that event is wired to a file log. Job upload runs INIT_WRITE_DATA, repeated
 * WRITE_DATA calls, then WRITE_END_COMMAND.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using MadWizard.WinUSBNet;
using System.Threading;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;

//------------------------------------------------------------------------------
//  USB-Bibliotheken:  Driver: WinUsbNet von Mad wizard
//                     Library: WinUsbNet http://www.madwizard.org/projects/winusbnet
//                     
//  Interface: access to usb as a static Libary
//      Zugriff auf die Pic32 USB Behandlung. Ein Zugriff von der Anwendung aus, 
//      direkt auf die Property funktioniert nicht, da der Zugriff nicht threadübergreifend
//      ist.
//------------------------------------------------------------------------------


namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Klasse fasst alle Zugriffe auf die Hardware zusammen. Name der klasse (USB) ist historisch.
    /// Sie beginnen mit Unbuchstaben.
    /// </summary>
    internal class Pic32USB : Commands, IPic32
    {
        /// <summary>
        /// Eigenschaften für den Zugriff auf den USB Port gespeichert. GUID, COntrol-Pipe u.a.
        /// </summary>
        USBSettings myUsbSettings;

        /// <summary>
        /// Anzahl der INIT-Struct wird auf der Controllkarte gespeichert. Problem war, das irgendwann
        /// erweiterungen kamen. Um das zu Unterscheiden gibt es die Anzahl.
        /// </summary>
        byte myINITStructLength; 

        /// <summary>
        /// Wird einem das Sync-Objekt übergeben, sperrt sich das Objekt. Alle anderen Zugriffe erfolgen dann 
        /// erst, wenn der Besitzer Zugesind. Ergo, wenn Sie alle Variablen teilen möchten, müssen Sie
        /// dasselbe Syncobjekt verwenden.
        /// </summary>
        static readonly object ThisLock = new object();

        /// <summary>
        /// Device übber das der Zugriff erfolgt
        /// </summary>
        USBDevice myDevice;

        /// <summary>
        /// Zugriff auf In- und Out-Pipe. Alle Zugriffe erfolgen über die 
        /// USBInterface-Eigenschaften
        /// </summary>
        USBInterface myUsbInterface;

        /// <summary>
        /// Anzeige des Command-Modus. 0 ohne Protokoll, 1 mit Protokoll 
        /// </summary>
        byte myLogLevel;

        /// <summary>
        /// Log-Dir - Ablage der Protokolle 
        /// </summary>
        string myLogDir;

        /// <summary>
        /// Seriennummer der Controllerkarte
        /// </summary>
        string mySN = "";

        /// <summary>
        /// Outputs word from the last READ_DATA reply that was reported through Pic32Command. With
        /// myLastIn it lets READ_DATA skip reporting when neither word has changed.
        /// </summary>
        uint myLastOut;
        uint myLastIn;
        /// <summary>
        /// Counts WRITE_DATA calls since INIT_WRITE_DATA, up to 2. While below 2, WRITE_DATA always
        /// sends its command packet, and on the second call it pads a missing payload with a zero
        /// buffer.
        /// </summary>
        byte myTwoBuffersFull;

        /// <summary>
        /// Number of job data payloads written since INIT_WRITE_DATA. It goes up only after a
        /// successful out-pipe write and is exposed through BufferCounter.
        /// </summary>
        int myBuffersCounter;
        /// <summary>
        /// Last text written to the log by OnPic32Command, so an identical message repeated back to
        /// back is written only once.
        /// </summary>
        string myLastText = "";
        /// <summary>
        /// Time of the last job-data log entry. WRITE_DATA reports the seconds since this moment,
        /// then resets it, so each entry shows the gap since the previous package.
        /// </summary>
        DateTime myDateTime = DateTime.Now;

        /// <summary>
        /// Job speed in percent as last sent by a successful CHANGE_SPEED. It starts at 100 and
        /// LOCK_SPEED compares against it to decide whether a lower cap must be sent.
        /// </summary>
        uint myJobSpeed = 100;


        /// <summary>
        /// Delegate to get the Commands 
        /// </summary>
        /// <param name="aText">Text sended to the Pic32.</param>
        /// <param name="aCommand63">Command sended to Pic32</param>
        /// <param name="aBytes">Byte-Array sended to Pic32.</param>
        internal delegate void Pic32Delegate(string aText, short aCommand63, byte[] aBytes);

        /// <summary>
        /// Kommandos eintragen. Wird bei Verbindung=true aufgerufen. Hier koennen Sie sich revent auf Kommandos des PIC eintragen,
        /// um sich bei Bedarf die Kommandos anzuzeigen.
        /// </summary>
        public new event Commands.Pic32Delegate Pic32Command;

        /// <summary>
        /// Es kann mehrere Controllerkarten an einem PC angeschlossen sein, damit Sie diese 
        /// unterscheiden können verwendet man die SN.
        /// </summary>
        /// <param name="aUsbSettings">Einstellungen für den Usb-Port.</param>
        /// <param name="aSN">Seriennummer zur Unterscheidung der angeschlossenen Pic32. Die Seriennr finden Sie auf der Unterseite.</param>
        public Pic32USB( USBSettings aUsbSettings, string aSN)
        {
            // Settings are kept by reference and read again on each CONNECT and START, so a
            // changed Guid, timeout or Version takes effect there.
            myUsbSettings = aUsbSettings;
            // The INIT struct size sets the buffer length used when several read replies are
            // deserialized. The cast to byte keeps only the low 8 bits, so the struct must stay
            // below 256 bytes for the length to be right.
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT()); //Kaputt machen USB nicht;
            // A null serial filter keeps the default empty string, which makes CONNECT accept the
            // first suitable device.
            if (aSN != null)
            {
                mySN = aSN;
            }
        }


        /// <summary>
        /// Es kann mehrere Controllerkarten an einem PC angeschlossen sein, damit Sie diese 
        /// unterscheiden können verwendet man die SN.
        /// </summary>
        /// <param name="aUsbSettings">Einsteliigen für den Usb-Port.</param>
        public Pic32USB(USBSettings aUsbSettings)
        {
            myUsbSettings = aUsbSettings;
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT()); //Kaputt machen USB nicht
            // No serial filter, so CONNECT takes the first device that exposes a usable interface.
            mySN = "";
        }


        /// <summary>
        /// Verbinden und immer mal wieder probieren, wenn Sie verbunden sind.
        /// </summary>
        /// <param name="aLogDir">LogDir in das gespeichert wird. Protokoll format siehe Unter Log</param>
        /// <param name="aLogLevel">0 kein Protokoll. 1 mit Protokoll.</param>
        /// <returns>True verbunden.</returns>
        public bool CONNECT(string aLogDir, byte aLogLevel)
        {
            // Log settings are stored before the lock and before any connect attempt, so
            // DIS_CONNECT later uses the same log level to decide whether to remove the log
            // handler.
            myLogLevel = aLogLevel;
            myLogDir = aLogDir;
            lock (ThisLock)
            {
                // Each CONNECT with logging adds one more OnPic32Command subscription. DIS_CONNECT
                // removes one, so keep connect and disconnect calls paired or each event gets
                // logged more than once.
                if (myLogLevel > 0)
                {
                    Log.WriteLine(myLogDir, "cds_", "CONNECT ");
                    Pic32Command += new Commands.Pic32Delegate(OnPic32Command);
                }

                // If a device is already held, nothing is enumerated and the method returns false.
                // Call DIS_CONNECT first to switch to another card.
                if (myDevice == null)
                {
                    // WinUSBNet lists only devices registered under the configured interface GUID.
                    // An empty result skips the loop and ends in false.
                    USBDeviceInfo[] aDevicesInfoArray = USBDevice.GetDevices(myUsbSettings.Guid);

                    for (int i = 0; i < aDevicesInfoArray.Length; i++)
                    {
                        // Each candidate is opened on its own, so an exception from one device is
                        // caught and the loop goes on to the next one.
                        try
                        {
                            USBDevice  aUSBDevice = new USBDevice(aDevicesInfoArray[i]);
                            USBInterface aUSBInterface;

                            // The interface is found by class: USBBaseClass.None first, then
                            // VendorSpecific. The || stops at the first hit. A device with neither
                            // is left as it is and the loop moves on.
                            if ((aUSBInterface = aUSBDevice.Interfaces.Find(USBBaseClass.None)) != null ||                 //Microchip General       00 default WIndows driver
                                (aUSBInterface = aUSBDevice.Interfaces.Find(USBBaseClass.VendorSpecific)) != null)                                      // GenericVendor            255 WinUsbDriver Win98+98SE
                            {
                                myUsbInterface = aUSBInterface;
                                // The control pipe timeout comes from the settings and is set on
                                // the device before any command is sent.
                                myUsbInterface.Device.ControlPipeTimeout = myUsbSettings.CPipeTimeout;
                                // Without a serial filter the first device that has a usable
                                // interface wins. SetType runs before returning, so SMCType
                                // matches this device.
                                if (mySN == "")
                                {
                                    myDevice = aUSBDevice;
                                    SetType(aUSBDevice);
                                    return true;
                                }
                                else
                                {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'USBDeviceDescriptor.SerialNumber' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos', 'browser'
                                    // A device that reports no serial number cannot match a
                                    // filter. It falls through to Dispose below.
                                    if (aUSBDevice.Descriptor.SerialNumber != null)
                                    {
                                        // The descriptor serial is turned into bytes, passed
                                        // through SMCLic.GetSN, and then reduced to the 12
                                        // characters that start at index 1. That 12-character text
                                        // is what gets searched for in mySN.
                                        string m_Sn = SMCLic.GetSN(Encoding.Unicode.GetBytes(aUSBDevice.Descriptor.SerialNumber)).Substring(1,12);
                                        // With a leading '!', the search starts at index 1, just
                                        // after the marker. For a filter "!S1", a device whose
                                        // serial is S2 is not found and is accepted in this
                                        // branch.
                                        if (mySN[0] == '!' && mySN.IndexOf(m_Sn,1) == -1) //Alle ausser
                                        {
                                            myDevice = aUSBDevice;
                                            SetType(aUSBDevice);
                                            return true;
                                        }
                                        else if (mySN.IndexOf(m_Sn) != -1)
                                        {
                                            myDevice = aUSBDevice;
                                            SetType(aUSBDevice);
                                            return true;
                                        }
                                    }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'USBDeviceDescriptor.SerialNumber' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos', 'browser'
                                    // A device opened but not taken is disposed so its WinUSB
                                    // handle is released before the next candidate is tried.
                                    aUSBDevice.Dispose();
                                }
                            }
                        }
                        catch (Exception aException)
                        {
                            // Errors per device go only to the console. No event is raised,
                            // because the log handler may not be wired up yet.
                            Console.WriteLine("Error " + aException.Message + " (" + aException.InnerException + ")");
                        }
                    }

                }
                // Reached when no device matched or when a device was already connected.
                return false;
            }
        }

        /// <summary>
        /// Initialisiert den SMC-Type.
        /// </summary>
        void SetType(USBDevice aUSBDevice)
        {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'USBDeviceDescriptor.Product' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos', 'browser'
            // Product descriptor text is compared in upper case. A null product or one without
            // "SMC5D-M4" counts as the P32 variant. For example, "smc5d-m4 board" becomes
            // SMC5D_M4.
            if (aUSBDevice.Descriptor.Product != null && aUSBDevice.Descriptor.Product.ToUpper().IndexOf("SMC5D-M4") != -1)
            {
                SMCType = SMC.SMC5D_M4;
            }
            else
            {
                SMCType = SMC.SMC5D_P32;
            }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'USBDeviceDescriptor.Product' is unsupported on: 'android', 'ios', 'maccatalyst', 'tvos', 'browser'
        }

  

        /// <summary>
        /// Gibt die Länge der Standard-Übertragungseinheit von USB zurück. (64)
        /// 
        /// </summary>
        /// <returns></returns>
        public int GetSize()
        {
            // Delegates to the base class packet size. Every packet here puts its command code at
            // index 63, so that size must be at least 64.
            return GetSizeArray();
        }


         /// <summary>
         /// Verbinden und immer mal wieder probieren, wenn Sie verbunden sind.
         /// Die Seriennummer können Sie hier mit SN festlege, Sie finden Sie auf der unterseite der 
         /// Controller-Karte.
         /// 
         /// </summary>
         /// <returns></returns>
        public bool CONNECT()
        {
            // Connects without logging. Because the log level is 0, no log handler is subscribed
            // and DIS_CONNECT will not try to remove one.
            return CONNECT("", 0);
        }


        /// <summary>
        /// Log handler subscribed by CONNECT. It runs on whichever thread raises Pic32Command.
        /// Taking ThisLock again inside a locked command works because C# locks are reentrant on
        /// the same thread.
        /// </summary>
        private void OnPic32Command(string aText, short aCommand63, byte[] aBytes)
        {
            lock (ThisLock)
            {
                if (Pic32Command != null)
                {
                    // The command number goes into the text, so identical texts for different
                    // commands still count as different log lines.
                    string aLogText = aText + " command <" + aCommand63 + "> bytes:";
                    // Only a change of text is written. For example, a READ_DATA poll loop that
                    // reports the same text each time produces a single log line until the text
                    // differs.
                    if (myLastText != aLogText)
                    {
                        Log.WriteLine(myLogDir, "cds_", aLogText, aBytes);
                        myLastText = aLogText;
                    }
                }
            }
        }

        /// <summary>
        /// Testen ob Verbindung zum Gerät besteht.
        /// </summary>
        /// <returns>True-verbunden.</returns>
        public bool IS_CONNECTED()
        {
            // Reports only whether a device object is held. The bus is not probed, so a card that
            // was unplugged reads as connected until a transfer fails and calls DIS_CONNECT.
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Trennt die Verbindung.
        /// </summary>
        public void DIS_CONNECT()
        {
            lock (ThisLock)
            {
                if (myLogLevel > 0)
                {
                    // Removes one handler subscription, matching the one added by CONNECT under
                    // the same log level.
                    Pic32Command -= new Commands.Pic32Delegate(OnPic32Command);
                }

                if (myDevice != null)
                {
                    // Clearing myDevice makes every guarded command a no-op (or, for some, a
                    // thrown SMCException) until CONNECT succeeds again. DIS_CONNECT is also
                    // called from inside locked catch blocks, which the reentrant lock allows.
                    myDevice.Dispose();
                    myDevice = null;
                }
            }
        }


        /// <summary>
        /// Sendet ein Befehl zum umschalten auf den Update-Mode.
        /// </summary>
        /// <param name="aNumberOfBytes">Byte im Hex-Fomrat die zum senden im Update-MOde erwartet werden.</param>
        public void SET_UPDATE_MODE(uint aNumberOfBytes)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The byte count goes out in a DOPISZ_DANE packet built by
                    // SEND_UPDATE_COMMAND. Failures are reported through the event only, since
                    // this method returns nothing.
                    SEND_UPDATE_COMMAND(aNumberOfBytes);
                }
            }
        }


        /// <summary>
        /// Ausagnge auf init stellen.
        /// </summary>
        public void BLOCK_INIT_OUTPUTS_ON()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Uses the shared helper, so a write failure disconnects and raises the error
                    // text given here.
                    SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_ON, "BLOCK_INIT_OUTPUTS_ON", "Error: BLOCK_INIT_OUTPUTS_ON command not posted");
                }
            }
        }


        /// <summary>
        /// Ausgänge auf init durch PIC32 freigeben.
        /// </summary>
        public void BLOCK_INIT_OUTPUTS_OFF()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_OFF, "BLOCK_INIT_OUTPUTS_OFF", "Error: BLOCK_INIT_OUTPUTS_OFF command not posted");
                }
            }
        }

        /// <summary>
        /// Schreibt die einzelnen Bytes feweils in kleiner Einheiten. z.B. Firmware-Update
        /// </summary>
        /// <param name="aBytes">Byte-Array mit den zu sendenden Bytes.</param>
        /// <returns>True erfolgreich gespeichert.</returns>
        public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // A null array is skipped and the method still reaches the final return true.
                    if (aBytes != null)
                    {
                        // Only arrays longer than 63 bytes are sent. A shorter array is not
                        // written and the method still returns true.
                        if (aBytes.Length > 63)
                        {
                            // This writes into the caller's array, so the byte at index 63 of the
                            // passed data is replaced before the whole array, whatever its length,
                            // goes out in one write.
                            aBytes[63] = 39; // spez Befehl der nur im Init-Mode gilt
                            try
                            {
                                myUsbInterface.OutPipe.Write(aBytes); 
                            }
                            catch
                            {
                                // A failed write drops the connection. Later calls then do nothing
                                // until CONNECT, and false tells the update loop to stop.
                                DIS_CONNECT();
                                return false;
                            }
                        }
                    }
                }
            }

            // True means no write failed. It also covers the not-connected, null and short-array
            // cases, where nothing was sent.
            return true;
        }


        /// <summary>
        /// Vbild an den PIC-Tester
        /// </summary>
        /// <param name="aText">Bild.</param>
        public void WriteLineToPicTester(string aText)
        {
            // Pushes free text to subscribers with command -1 and no bytes, without taking
            // ThisLock or touching the device.
            if (Pic32Command != null)
            {
                Pic32Command(aText, -1, null);
            }
        }


        /// <summary>
        /// ESC
        /// </summary>
        public void ESC()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // ESC is sent as a packet that holds only its command code; all other bytes
                    // are zero.
                    SEND_COMMAND(Command.ESC, "ESC", "Error: ESC command not posted");
                }
            }
        }


        /// <summary>
        /// Controller rebooten.
        /// </summary>
        public void REBOOT()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // After this packet the controller restarts, so the USB link normally fails on
                    // the next transfer, and that failure triggers DIS_CONNECT.
                    SEND_COMMAND(Command.PICRESET, "PIC_RESET", "Error: PIC_RESET command not posted");
                }
            }
        }


        /// <summary>
        /// Resetet die Zeit für die Inspektion.
        /// </summary>
        public void RESET_INSPECTION_TIME(bool aResetMainCounter)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Zero-filled packet; only byte 0 carries a value.
                    byte[] aByteArray = new byte[GetSizeArray()];
                    if (aResetMainCounter == true)
                    {
                        // Byte 0 set to 1 asks the controller to reset the main counter as well.
                        // Left at 0, only the inspection time is reset.
                        aByteArray[0] = 1;
                    }

                    SEND_COMMAND(Command.RESET_INSPECTION_TIME, aByteArray, "RESET_INSPECTION_TIME", "Error: RESET_INSPECTION_TIME command not posted");
                }
            }
        }


        /// <summary>
        /// Startet den LAufmodus.
        /// </summary>
        public void START()
        {
            lock (ThisLock)
            {
                // The START command variant is picked from the settings Version: 0 START, 1
                // START_ECO, 2 and 4 START_ST, 3 START_STD. Any other value sends nothing. There
                // is no device check here because SEND_COMMAND already skips when disconnected.
                switch (myUsbSettings.Version)
                {
                    case 0:
                        SEND_COMMAND(Command.START, "START", "Error: START  command not posted");
                        break;

                    case 1:
                        SEND_COMMAND(Command.START_ECO, "START", "Error: START  command not posted");
                        break;

                    case 2:
                        SEND_COMMAND(Command.START_ST, "START", "Error: START  command not posted");
                        break;

                    case 3:
                        SEND_COMMAND(Command.START_STD, "START", "Error: START  command not posted");
                        break;

                    case 4:
                        SEND_COMMAND(Command.START_ST, "START", "Error: START  command not posted");
                        break;
                }
            }
        }


        /// <summary>
        /// Jobfile wird auf dem Kontroller gestartet.
        /// </summary>
        public void START(string aFile)
        {
            lock (ThisLock)
            {
                // SDConverter turns the name into the controller's file-name bytes. They are
                // copied to the start of a packet of the M4 length, and SEND_COMMAND then writes
                // START into index 63 of that same buffer.
                byte[] aFileByteArray = SDConverter.GetFileName(aFile);
                byte[] aByteArray = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                Array.Copy(aFileByteArray, aByteArray, aFileByteArray.Length);

                SEND_COMMAND(Command.START, aByteArray, "START " + aFile, "Error: START command not posted");
            }
        }


        /// <summary>
        /// Stoppt die Achsen.
        /// </summary>
        public void STOP()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // ManualMoveStopExecuted remembers the last manual command. A stop goes out
                    // only once after each manual move. For example, MANUAL_MOVE, STOP, STOP sends
                    // one stop, because the second call finds the field already at
                    // MOVE_MANUALLY_STOP.
                    if (ManualMoveStopExecuted != Command.MOVE_MANUALLY_STOP)
                    {
                        ManualMoveStopExecuted = Command.MOVE_MANUALLY_STOP;
                        SEND_COMMAND(Command.MOVE_MANUALLY_STOP, "STOP_MANUAL_MOVE", "Error: STOP_MANUAL_MOVE command not posted");
                    }
                }
            }
        }

        /// <summary>
        /// Wartet auf den Pic32 dannach Mach-verbindung, weil er temporär deaktiviert wird.
        /// </summary>
        /// <param name="aTime">Zeit.</param>
        public void WAIT(int aTime)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The wait time takes bytes 0 to 3 in BitConverter order, which is
                    // little-endian on Windows. For example, 500 gives F4 01 00 00. The command
                    // byte at index 63 is not touched by the copy.
                    byte[] aByteArray = new byte[GetSizeArray()];
                    aByteArray[63] = (byte)Command.CHANGE_WAIT;
                    byte[] aCon = BitConverter.GetBytes(aTime);
                    for (int i = 0; i < aCon.Length; i++)
                    {
                        aByteArray[i] = aCon[i];
                    }

                    try
                    {
                        // The packet is written directly rather than through SEND_COMMAND, so the
                        // success and error reports below carry no byte array.
                        myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: CHANGE_WAIT command not posted", aByteArray[63], null);
                        }

                        // On failure the method returns silently after disconnecting. Callers
                        // learn of it only through the event or IS_CONNECTED.
                        return;
                    }


                    if (Pic32Command != null)
                    {
                        Pic32Command("CHANGE_WAIT", aByteArray[63], null);
                    }
                }
            }
        }


        /// <summary>
        /// Stoppt den Steuermodus komplett.
        /// </summary>
        public void STOP_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.STOP_JOB, "STOP_JOB", "Error: STOP_JOB command not posted");
                }
            }
        }

        /// <summary>
        /// Stoppt den Messmodus
        /// </summary>
        public void STOP_MEASURE()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.STOP_MEASURE, "STOP_MEASURE", "Error: STOP_MEASURE command not posted");
                }
            }
        }


        /// <summary>
        /// Verfährt die Achseen.
        /// </summary>
        /// <param name="aDOPISZ_DANE">Achsen Feed und Koordinaten die gefahren werden sollen.</param>
        public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {

                    // The axis struct is serialized and resized to the packet length. The length
                    // check guards the write to index 63 and the send. If the size does not match,
                    // nothing is sent and nothing is reported.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.MOVE_MANUALLY;

                        // Marks that a manual move is active, so the next STOP sends its stop
                        // command again.
                        ManualMoveStopExecuted = Command.MOVE_MANUALLY;

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MANUAL_MOVE command not posted", aByteArray[63], null);
                            }

                            // Unlike most commands here, a failed manual move throws
                            // SMCException(NotFound) after disconnecting, so a jog loop stops
                            // right away.
                            throw new SMCException(SMCStatus.NotFound);
                        }

                        if (Pic32Command != null)
                        {
                            // The log line carries the full packet so the sent axis data can be
                            // checked in the log.
                            Pic32Command("MANUAL_MOVE { speed " + aDOPISZ_DANE.Speed + " axes " + aDOPISZ_DANE.dane_osi + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
                else
                {
                    // Calling without a connection also throws, which is different from the silent
                    // no-op of most other commands.
                    throw new SMCException(SMCStatus.NotFound);
                }
            }
        }


        /// <summary>
        /// Move XYZ axes manual step.
        /// </summary>
        /// <param name="aDOPISZ_DANE">Achsen Feed und Koordinaten die gefahren werden sollen.</param>
        public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {

                    // Same packing as MANUAL_MOVE, with the step command in byte 63.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.MOVE_MANUALLY_STEP;

                        // Sets the marker to MOVE_MANUALLY, not the step code, so STOP treats a
                        // step like a continuous move and will send its stop.
                        ManualMoveStopExecuted = Command.MOVE_MANUALLY;

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MANUAL_MOVE_STEP command not posted", aByteArray[63], null);
                            }

                            // Step failures return quietly instead of throwing as MANUAL_MOVE
                            // does. A disconnected call is also a silent no-op.
                            return;
                        }

                        if (Pic32Command != null)
                        {
                            Pic32Command("MANUAL_MOVE_STEP", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Liest die Achsenpostion aus.
        /// </summary>
        /// <returns>Eine Struktur die die Achsenkoordinaten in mm beinhaltet.</returns>
        public ReadData? READ_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The request uses the helper that reports only on error, so routine polling
                    // adds no success events. The reply is read from the in pipe right after.
                    SEND_COMMAND(Command.READ_DATA, "Error: READ_DATA command not posted");

                    // The base class supplies the receive buffer for one reply packet.
                    byte[] aReadBufferByteArray = GetBytesArray();
 
                    try
                    {
                        // A failed or timed-out read disconnects and throws, so a caller that
                        // polls position must handle SMCException.
                        myUsbInterface.InPipe.Read(aReadBufferByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        throw new SMCException(SMCStatus.NotFound);
                    }

 
                    // The reply is copied to the start of a zeroed buffer of the M4 length before
                    // ReadData is deserialized from it. Fields past the received bytes stay zero.
                    byte[] aByteArray = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                    Array.Copy(aReadBufferByteArray, aByteArray, aReadBufferByteArray.Length);
                    ReadData aRead_Data = (ReadData)StructByteArray.RawDeserializeEx(aByteArray, typeof(ReadData));

                    if (Pic32Command != null)
                    {
                        //its only 0,3 sec, but no spam to hope e.g. calll in the loop.
                        if (this.myLastOut != aRead_Data.WYJSCIA || this.myLastIn != aRead_Data.WEJSCIA)
                        {
                            // Reported only when the outputs or inputs word differs from the last
                            // reported one. Position changes alone do not produce a log line.
                            Pic32Command("READ DATA [Package: Out: " + aRead_Data.WYJSCIA + " In: " + aRead_Data.WEJSCIA + " feedback cd: " + aRead_Data.Error + "]", (short)Command.READ_DATA, aReadBufferByteArray);
                            this.myLastOut = aRead_Data.WYJSCIA;
                            this.myLastIn =  aRead_Data.WEJSCIA;
                        }
                    }

                    // The nullable return type is never null on this path. Any failure leaves by
                    // an exception.
                    return aRead_Data;
                }

                // Not connected: the position read throws rather than returning an empty value.
                throw new SMCException(SMCStatus.NotFound);
            }
        }

        /// <summary>
        /// Liest die Datein vom Kontroller aus.
        /// </summary>
        public ReadSD READ_SD_DIR_FILES()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {

                    // Sends the directory request the same way as READ_DATA: only an error is
                    // reported for the request itself.
                    SEND_COMMAND(Command.READ_SD, "Error: READ_DATA command not posted");


                    byte[] aReadBufferByteArray = GetBytesArray();

                    try
                    {
                        myUsbInterface.InPipe.Read(aReadBufferByteArray);
                        // If the buffer came back null, the method returns a default ReadSD with
                        // null lists.
                        if (aReadBufferByteArray == null)
                        {
                            return default;
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    // The reply is padded to the M4 length, and SDConverter then pulls the card
                    // option, the file names and the file sizes out of the same buffer.
                    byte[] aByteArray = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                    Array.Copy(aReadBufferByteArray, aByteArray, aReadBufferByteArray.Length);
                    ReadSD aRead_SD = new ReadSD() {
                        Option = SDConverter.GetOptions(aByteArray),
                        FileName = SDConverter.GetFileNames(aByteArray),
                        FileSize = SDConverter.GetFileSizes(aByteArray) };

                    if (Pic32Command != null)
                    {
                        Pic32Command("READ SD [SD card: " + aRead_SD.Option + " Files: " + aRead_SD.FileName + "]", (short)Command.READ_SD, aReadBufferByteArray);
                    }

                    return aRead_SD;
                }

                throw new SMCException(SMCStatus.NotFound);
            }
        }

        /// <summary>
        /// Write file to SD-CArd of the Controller
        /// </summary>
        /// <param name="aFileName">The 8.3-Windows name, e.g. "JOYD1.JOB".</param>
        /// <param name="aSize">Size of file.</param>
        /// <param name="aBytes">Byte-Array.</param>
        public bool WRITE_FILE_TO_SD(string aFileName, UInt32 aSize, byte[] aBytes)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    var aSDWrite = new ReadSD();
                    aSDWrite.FileName = new List<string>();
                    aSDWrite.FileName.Add(aFileName);
                    aSDWrite.FileSize = new List<uint>();
                    aSDWrite.FileSize.Add(aSize);


                    // The header packet carries the 8.3 file name from offset 0 and the encoded
                    // file size from offset 13. SEND_COMMAND then stamps WRITE_SD into index 63.
                    byte[] aFileName8dot3ByteArray = SDConverter.GetFileName(aFileName);
                    byte[] aStartPosByteArray = SDConverter.GetFileSize(aSize);
                    byte[] aByteArray = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];

                    Array.Copy(aFileName8dot3ByteArray, aByteArray, aFileName8dot3ByteArray.Length);
                    Array.Copy(aStartPosByteArray, 0, aByteArray, 13, aStartPosByteArray.Length);

                    // The header goes first so the controller knows the name and size. The raw
                    // file bytes follow as a separate write of any length.
                    SEND_COMMAND(Command.WRITE_SD, aByteArray, "WRITE_FILE_TO_SD", "Error: WRITE_FILE_TO_SD command not posted");

                    // A null payload sends only the header. This lets the caller send the header
                    // and the data in separate calls.
                    if (aBytes != null)
                    {
                        try
                        {
                            myUsbInterface.OutPipe.Write(aBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: WRITE_FILE_TO_SD package byte array not posted", (short)Command.READ_SD, null);
                            }

                            // A failed data write disconnects and returns false. The error event
                            // is tagged with the READ_SD code.
                            return false;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("WRITE_FILE_TO_SD [byte array]", (short)Command.READ_SD, null);
                        }

                        // True is returned only after the payload write succeeded.
                        return true;
                    } else if (SMCType == SMC.None)
                    {
                        // With no payload, false is returned only when no card type has been set.
                        // Any other case falls through to true.
                        return false;
                    }
                }

                // True here also covers the not-connected case, in which nothing was sent.
                return true;
            }
        }




        /// <summary>
        /// Sendet das Software-Update Kommando.
        /// </summary>
        /// <param name="aNumberOfBytes">Anzahl der in den nächsten Packungen zu versendenden Bytes.</param>
        void SEND_UPDATE_COMMAND(uint aNumberOfBytes)
        {
            if (myDevice != null)
            {
                var aDOPISZ_DANE = new DOPISZ_DANE();
                // The byte count rides in the StartSpeed field of an otherwise empty DOPISZ_DANE.
                // The firmware reads it at that field's position in the serialized packet.
                aDOPISZ_DANE.StartSpeed = aNumberOfBytes;

                byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                // Indexing at 63 relies on CopyTo returning at least 64 bytes. There is no length
                // check here, unlike the motion commands.
                aByteArray[63] = (byte)Command.UPDATE;
                try
                {
                    myUsbInterface.OutPipe.Write(aByteArray);
                    if (Pic32Command != null)
                    {
                        Pic32Command("SET_UPDATE_MODE", aByteArray[63], aByteArray);
                    }
                }
                catch
                {
                    DIS_CONNECT();
                    if (Pic32Command != null)
                    {
                        Pic32Command("Error: SET_UPDATE_MODE command not posted", aByteArray[63], aByteArray);
                    }
                }
            }
        }



        /// <summary>
        /// Sendet ein Basis-Command mit den oben beschriebenen Bytes an den Controller.
        /// </summary>
        /// <param name="aCommand">Das Kommando für den PIC32.</param>
        /// <param name="aMessage">Optionale Nachric welche die aufrufende Gegebeheit mitgeben kann.</param>
        /// <param name="aErrorMessage">Option Fehlernachricht bei Verbindungsabriss.</param>
        void SEND_COMMAND(Command aCommand, string aMessage, string aErrorMessage)
        {
            if (myDevice != null)
            {
                // Fresh zeroed packet: a bare command has no parameters, only the code at index
                // 63.
                Byte[] aByteArray = new byte[GetSizeArray()];
                aByteArray[63] = (byte)aCommand;
                try
                {
                    myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                    if (Pic32Command != null)
                    {
                        Pic32Command(aMessage, aByteArray[63], aByteArray);
                    }
                }
                catch
                {
                    // Disconnect comes before the error event, so a handler that checks
                    // IS_CONNECTED already sees false.
                    DIS_CONNECT();
                    if (Pic32Command != null)
                    {
                        Pic32Command(aErrorMessage, aByteArray[63], aByteArray);
                    }
                }
            }
        }

        /// <summary>
        /// Sendet ein Basis-Command mit den oben beschriebenen Bytes an den Controller.
        /// </summary>
        /// <param name="aCommand">Das Kommando für den PIC32.</param>
        /// <param name="aBytes">Zu sendenen Bytes.</param>
        /// <param name="aMessage">Optionale Nachric welche die aufrufende Gegebeheit mitgeben kann.</param>
        /// <param name="aErrorMessage">Option Fehlernachricht bei Verbindungsabriss.</param>
        void SEND_COMMAND(Command aCommand, byte[] aBytes, string aMessage, string aErrorMessage)
        {
            if (myDevice != null)
            {
                // The caller's buffer is used as is and changed in place. It must be at least 64
                // bytes long, and its whole length is sent.
                Byte[] aByteArray = aBytes;
                aByteArray[63] = (byte)aCommand;
                try
                {
                    myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                    if (Pic32Command != null)
                    {
                        Pic32Command(aMessage, aByteArray[63], aByteArray);
                    }
                }
                catch
                {
                    DIS_CONNECT();
                    if (Pic32Command != null)
                    {
                        Pic32Command(aErrorMessage, aByteArray[63], aByteArray);
                    }
                }
            }
        }


        /// <summary>
        /// Sendet ein Basis-Command mit den oben beschriebenen Bytes an den Controller.
        /// </summary>
        /// <param name="aCommand">Das Kommando für den PIC32.</param>
        void SEND_COMMAND(Command aCommand, string aErrorMessage)
        {
            if (myDevice != null)
            {
                // Bare request packet used before reads. Nothing is reported on success.
                Byte[] aByteArray = new byte[GetSizeArray()];
                aByteArray[63] = (byte)aCommand;
                try
                {
                    myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                }
                catch
                {
                    // On failure only the error event is raised and the device stays held. The
                    // read that each caller does next fails too, and that read calls DIS_CONNECT.
                    if (Pic32Command != null)
                    {
                        Pic32Command(aErrorMessage, aByteArray[63], aByteArray);
                    }
                }
            }
        }


        /// <summary>
        /// Rsetet den internen Zähler.
        /// </summary>
        public void INIT_WRITE_DATA()
        {
            // Call this before a job upload so the first two WRITE_DATA calls again send their
            // command packet and the package count starts from zero. It takes no lock.
            myTwoBuffersFull = 0;
            myBuffersCounter = 0;
        }


        /// <summary>
        /// Schreibt ein Job auf die Controllerkarte.
        /// </summary>
        /// <param name="aBytes">Byte-Array mit den zu sendenden Bytes. Zu starten mit: START.</param>
        public bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, string aDeltaSum)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The WRITE_DATA command packet goes out before each payload and, on the first
                    // two calls after a reset, even without one.
                    if (aBytes != null || myTwoBuffersFull < 2)
                    {
                        SEND_COMMAND(Command.WRITE_DATA, "WRITE_SEND_COMMAND", "Error: WRITE_SEND_COMMAND  command not posted");
                    }

                    if(myTwoBuffersFull < 2)
                    {
                        // On the second call after a reset, a missing payload is replaced by a
                        // zeroed buffer of aSizeBuffer bytes, so the controller still gets two
                        // buffers. Example: call 1 with data sends command and data; call 2 with
                        // null sends command and zeros; call 3 with null sends nothing and returns
                        // false.
                        if (myTwoBuffersFull == 1 && aBytes == null)
                        {
                            aBytes = new byte[aSizeBuffer]; //Das rechnet nicht wegen min Abstände
                        }
                        // Stops at 2, so after the two priming calls only calls that bring data
                        // send anything.
                        myTwoBuffersFull++;
                    }

                    // Null is left here only when no payload was given and no priming was due, for
                    // example on the first call after a reset with null. That call sent the
                    // command but writes no data and returns false.
                    if (aBytes !=  null)
                    {
                        try
                        {
                            myUsbInterface.OutPipe.Write(aBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: SEND_JOB_DATA command not posted", -1, null);
                            }

                            // False tells the job loop the link is gone. The device has already
                            // been released.
                            return false;
                        }

                        // Counted only after a successful write, so BufferCounter equals the
                        // packages actually sent since INIT_WRITE_DATA.
                        this.myBuffersCounter++;
                        if (Pic32Command != null)
                        {
                            // Two log lines per package: the package number with the structs count
                            // and the seconds since the previous package, then the byte length.
                            Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter + " Structs: " + aNumberOfStructsInPuffer + " Time " + DateTime.Now.Subtract(myDateTime).TotalSeconds + " sec.]", -1, null);
                            Pic32Command("SEND_JOB_DATA [Byte Array: " + aBytes.Length + "]", -1, null);
                            // Reset only when a subscriber exists, so with no listener the
                            // interval is measured from the last logged package or from object
                            // creation.
                            myDateTime = DateTime.Now;
                        }

                        return true;
                    }
                }
            }

            // Also reached when not connected, so false does not always mean a write failed.
            return false;
        }


        /// <summary>
        /// Sendet finales Kommando, um den USBTransfer zu Beenden.
        /// </summary>
        public void WRITE_END_COMMAND()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Closes the job transfer opened by the WRITE_DATA sequence.
                    SEND_COMMAND(Command.END_LOAD, "SEND_JOB_END_DATA", "Error: SEND_JOB_END_DATA command not posted");
                }
            }
        }


        /// <summary>
        /// Sendet einen Schritt an den Controller.
        /// </summary>
        public void RESET_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Bare command with no payload, sent through the helper that disconnects on
                    // failure.
                    SEND_COMMAND(Command.RESET_DATA, "RESET_DANE", "Error: RESET_DANE command not posted");
                }
            }
        }


        /// <summary>
        /// Gibt den derzeitigen Zählerwert zurück.
        /// </summary>
        public int BufferCounter { get => myBuffersCounter;}


        /// <summary>
        /// Führt einen Referenzlauf aus.
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">Schalter und Achsen . COMMER, BIT0 X; In binär --> 101 X und Z.</param>
        /// <param name="aToSwitch">True auf den Sschalter. False vom Schalter weg.</param>
        public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {

                    // The switch-move struct is serialized and resized. The length check guards
                    // the write to index 63 and the send.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        // The same packet goes out with one of two command codes, one toward the
                        // reference switch and one away from it.
                        if (aToSwitch == true)
                        {
                            aByteArray[63] = (byte)Command.MOVE_TO_REF_SWITCH;
                        }
                        else
                        {
                            aByteArray[63] = (byte)Command.MOVE_FROM_REF_SWITCH;
                        }

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: REFERENCE_MOVE  command not posted", aByteArray[63], null);
                            }

                            // Like MANUAL_MOVE, a failed reference move disconnects and throws,
                            // and so does calling it without a connection.
                            throw new SMCException(SMCStatus.NotFound);
                        }

                        if (Pic32Command != null)
                        {
                            Pic32Command("REFERENCE_MOVE { WEJSCIE= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " dane_osi= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi +
                                                        " INWERTUJ = " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " } ", aByteArray[63], aByteArray);
                        }
                    }
                }
                else
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
            }
        }

        /// <summary>
        /// Fahren zum/vom Schalter. Beim zum Schalter Fahren wird aud den Status Switch geschaut. Beim Wegfahren
        /// auf den Status Not_on_Switch.
        /// </summary>
        /// <param name="aJAZDA_NA_I_OD_LACZNIKA">JAZDA_NA_I_OD_LACZNIKA.</param>
        /// <param name="aToSwitch">true - To Siwtch.</param>
        public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    /*
                    Jeder Wert  von 0- 63 denn es gibt die X/Y/Z/A/B Achsen. long == 4 byte * 8bit = 32 bits/6-Bit
                    */
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                    // Same packing as REFERENCE_MOVE, but with the plain switch commands. A
                    // failure here returns quietly instead of throwing.
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        if (aToSwitch == true)
                        {
                            aByteArray[63] = (byte)Command.MOVE_TO_SWITCH;
                        }
                        else
                        {
                            aByteArray[63] = (byte)Command.MOVE_FROM_SWITCH;
                        }

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MOVE_TO_FROM_SWITCH  command not posted", aByteArray[63], null);
                            }

                            // No exception: the caller sees the failure only through the event or
                            // IS_CONNECTED.
                            return;
                        }

                        if (Pic32Command != null)
                        {
                            Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Input= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Verändert die Geschwindigkeit des Jobs.
        /// </summary>
        /// <param name="aDOPISZ_DANE">Speed und Achsenauswahl, alle gewählten Achsen werden verändert.</param>
        public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
        {
           
            lock (ThisLock)
            {

                // While LOCK_SPEED has set the lock, speed changes are dropped without any report.
                if (myDevice != null && IS_SPEED_LOCK() == false)
                {

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.SPEED_CHANGE;

                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                        // The stored job speed is updated only after a successful write, so
                        // JobSpeed shows the last value the controller accepted.
                        myJobSpeed = aDOPISZ_DANE.Speed;
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: CHANGE_SPEED command not posted", aByteArray[63], null);
                        }

                        // On failure the previous JobSpeed is kept and the link is dropped.
                        return;
                    }


                    if (Pic32Command != null)
                    {
                        Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed + "%", aByteArray[63], aByteArray);
                    }
                }
            }
        }

        /// <summary>
        /// Wiedergibt die Einstellung eines Jobs.
        /// </summary>
        public uint JobSpeed { get => myJobSpeed;}


        /// <summary>
        /// Speed wird in seiner Einstellung hinsichtlich von Änderungen blockiert.
        /// </summary>
        /// <param name="aLock">true ist lock.</param>
        /// <param name="aPercent">ohne wirkung.</param>
        public void LOCK_SPEED(bool aLock, byte aPercent)
        {
            // Locking with a cap lower than the current job speed first sends the cap. Example:
            // speed 100, LOCK_SPEED(true, 50) sends 50 and JobSpeed becomes 50. A later
            // LOCK_SPEED(true, 80) sends nothing.
            if (aLock == true)
            {
                if (aPercent < myJobSpeed)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();
                    aDOPISZ_DANE.Speed = aPercent;
                    // CHANGE_SPEED takes ThisLock itself, so this method needs no lock of its own.
                    CHANGE_SPEED(aDOPISZ_DANE);
                }
            }

            // The lock flag is set only after the cap was sent. Set earlier, CHANGE_SPEED would
            // see the lock and drop the cap. Unlocking with false only clears the flag and sends
            // nothing.
            myLock = aLock;
        }

        /// <summary>
        /// Speed wird in seiner Einstellung hinsichtlich von Änderungen blockiert.
        /// </summary>
        /// <returns>Blockzustand.</returns>
        public bool IS_SPEED_LOCK() => myLock;


        /// <summary>
        /// Sendet den Upgrade-Key.
        /// </summary>
        /// <param name="aKey">Byte im Hex-Fomrat die zum senden im Update-MOde erwartet werden.</param>
        /// <returns>True-erolgreich.</returns>
        public bool SET_UPGRADE_MODE(byte[] aKey)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    var aByteArray = new byte[GetSizeArray()];
                    // Exactly 16 key bytes go to the packet start. Array.Copy throws
                    // ArgumentException if the key is shorter than 16 bytes, and
                    // ArgumentNullException if it is null.
                    Array.Copy(aKey, 0, aByteArray, 0, 16);
                    aByteArray[63] = (byte)Command.UPGRADE_KEY;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: UPGRADE_KEY command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("UPGRADE_KEY -> ", aByteArray[63], null);
                    }
                }

                // True also when not connected. False comes only from a failed write.
                return true;
            }
        }

        /// <summary>
        /// Starts a job after program.
        /// </summary>
        public void CONTINUE_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Bare command packet sent through the disconnecting helper.
                    SEND_COMMAND(Command.JOB_CONTINUE, "JOB_CONTINUE", "Error: JOB_CONTINUE command not posted");
                }
            }
        }

        /// <summary>
        /// Speed lock flag read by CHANGE_SPEED. It is written without ThisLock and is not reset by
        /// DIS_CONNECT or CONNECT.
        /// </summary>
        bool myLock = false;


        /// <summary>
        /// Schreibt die INIT_2-Daten.
        /// </summary>
        /// <param name="aINIT_JOYSTICK">INIT_JOYSTICK-Struktur.</param>
        /// <returns>True-Erolgreich gesendet.</returns>
        public bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT_JOYSTICK);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.INIT_JOYSTICK;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);

                        // After the write, the thread sleeps 10 times 12 ms (about 120 ms) while
                        // still holding ThisLock, so no other command reaches the controller
                        // during that pause.
                        for (int i = 0; i < 10; i++)
                        {
                            Thread.Sleep(12);
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT_JOYSTICK  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT_JOYSTICK  { Options= " + aINIT_JOYSTICK.Options + " XYdiagonal " + aINIT_JOYSTICK.XYDiagonal + " }", aByteArray[63], aByteArray);
                    }
                }
            }

            // True also when not connected. Only a failed write returns false.
            return true;
        }

        /// <summary>
        /// Schreibt die INIT_HANDWHEEL-Daten.
        /// </summary>
        /// <param name="aINIT_HANDWHEEL">INIT_HANDWHEEL-Struktur.</param>
        /// <returns>True-Erolgreich gesendet.</returns>
        public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.INIT_HANDWHEEL;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);

                        // Same 120 ms pause under the lock as for the joystick settings.
                        for (int i = 0; i < 10; i++)
                        {
                            Thread.Sleep(12);
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT_HANDWHEEL  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT_HANDWHEEL { Option " + aINIT_HANDWHEEL.Option +" X001=" + aINIT_HANDWHEEL.Steps001X + " X01=" + aINIT_HANDWHEEL.Steps01X + "}", aByteArray[63], aByteArray);
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Schreibt die INIT-Daten.
        /// </summary>
        /// <param name="aINIT">INIT-Struktur.</param>
        /// <returns>True-Erolgreich gesendet.</returns>
        public bool WRITE_INIT(INIT aINIT)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.INIT;
                    try
                    {
                        // The write length is set by the packet size, not the array length, so
                        // exactly one packet goes out.
                        myUsbInterface.OutPipe.Write(aByteArray, 0, GetSizeArray());
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT  { X2/Y2/C " + aINIT.Enabling_XY2_C + " SecurityTime " + aINIT.SecurityTime + " }", aByteArray[63], aByteArray);
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Schreibt die INIT2-Daten.
        /// </summary>
        /// <param name="aINIT2">INIT2-Struktur.</param>
        /// <returns>True-Erolgreich gesendet.</returns>
        public bool WRITE_INIT2(INIT2 aINIT2)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // INIT2 settings are serialized into one packet. A failed write returns false
                    // after disconnecting.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT2);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.INIT2;

                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT2  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options + " MaxSpeed " + aINIT2.MaxSpeed + " RefStat= " + aINIT2.StatusReference +
                            " Debouncing " + aINIT2.DebouncingTime + " PlUp " + aINIT2.PlasmaUp + " Down " + aINIT2.PlasmaDown + " }", aByteArray[63], aByteArray);
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Schreibt die INIT2-Daten. extra LAN-Funktion.
        /// </summary>
        /// <param name="aINIT2">INIT2-Struktur.</param>
        /// <returns>True-Erolgreich gesendet.</returns>
        public bool WRITE_INIT2_LAN(INIT2 aINIT2)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT2);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    // Same INIT2 struct as WRITE_INIT2, but sent under IP_WRITER. The log shows
                    // only the IP and Mask fields.
                    aByteArray[63] = (byte)Command.IP_WRITER;

                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT2_LAN  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT2_LAN  { IP= " + aINIT2.IP + " Mask= " + aINIT2.Mask + " }", aByteArray[63], aByteArray);
                    }
                }

            }

            return true;

            
        }


        /// <summary>
        /// Liest die INIT-Dten aus.
        /// </summary>
        /// <returns>Die INIT-Struktur.</returns>
        public INIT READ_INIT()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.READ_INIT, "READ_INIT", "Error: READ_INIT command not posted");

                    Byte[] aByteArray = GetBytesArray();

                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return default;
                    }
                    // The reply is copied into a buffer sized from the INIT struct in the
                    // constructor, and INIT is deserialized from it.
                    Byte[] aBytes = new byte[myINITStructLength];
                    Array.Copy(aByteArray, aBytes, aByteArray.Length);

                   return (INIT)StructByteArray.RawDeserializeEx(aBytes, typeof(INIT));
                  
                }
                else
                {
                    // Not connected, or a read failure above: callers get the default INIT and
                    // cannot tell it apart from a real reply of all zeros.
                    return default;
                }
            }
        }


        /// <summary>
        /// Schreibt die INIT-Daten aud den PIC.
        /// </summary>
        /// <param name="aINIT">INIT-Struktur.</param>
        /// <returns>True-erfolgreich gesendet.</returns>
        public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.INIT_REFERENCE_INPUT;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: INIT_REFERENCE_INPUTS  command not posted", aByteArray[63], null);
                        }

                        return false;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("INIT_REFERENCE_INPUTS  { X_Ref= " + aINIT.X_REFERENCE + " Y_Ref= " + aINIT.Y_REFERENCE + " Z_Ref= " + aINIT.Z_REFERENCE +
                            " A_Ref= " + aINIT.A_REFERENCE + " B_Ref= " + aINIT.B_REFERENCE + " X2_Ref= " + aINIT.X2_REFERENCE + " Increment_Slope= " + aINIT.Increment_Slope + " Speed_Increment= " + aINIT.Speed_Increment +
                            " OpenCloseSwitch= " + aINIT.OpenCloseSwitch + " }", aByteArray[63], aByteArray);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Liest die INIT-Inputs aud den PIC.
        /// </summary>
        /// <returns>Die INIT-Struktur.</returns>
        public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.READ_INIT_REFERENCE_INPUT, "READ_INIT_REFERENCE_INPUTS", "Error: READ_INIT_REFERENCE_INPUTS command not posted");

                    Byte[] aByteArray = GetBytesArray();

                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return default;
                    }
                    // This reply is also placed in a buffer of the INIT struct length before
                    // INIT_REFERENCE is deserialized.
                    Byte[] aBytes = new byte[myINITStructLength];
                    Array.Copy(aByteArray, aBytes, aByteArray.Length);


                    // A failed read returns the default struct after disconnecting. Nothing is
                    // thrown.
                    return (INIT_REFERENCE)StructByteArray.RawDeserializeEx(aBytes, typeof(INIT_REFERENCE));

                }

                return default;
            }
        }


        /// <summary>
        /// Liest die Statusdaten Backlash aud den PIC.
        /// </summary>
        public Read_Backlash_Status READ_BACKLASH_STATUS()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.BACKLASH_STATUS, "READ_BACKLASH_STATUS", "Error: READ_BACKLASH_STATUS command not posted");

                    Byte[] aByteArray = GetBytesArray();

                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return default;
                    }
                    // The backlash reply is padded to the M4 length before deserializing, the same
                    // as READ_DATA.
                    Byte[] aBytes = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                    Array.Copy(aByteArray, aBytes, aByteArray.Length);

                    // Read failures and a missing connection both return the default struct.
                    return (Read_Backlash_Status) StructByteArray.RawDeserializeEx(aBytes, typeof(Read_Backlash_Status));
                }

                return default;
            }
        }


        /// <summary>
        /// Stellt die analogen Ausgänge ein.
        /// </summary>
        /// <param name="aOut">Richtige Wert ist 3, TEST 41.</param>
        /// <param name="aPWMOut">PWM-Wert PINE 25</param> 
        /// <param name="aModule">Lampe oder Laser</param>
        public void SET_RELAY(uint aOut, byte aPWMOut, Module aModule)
        {
            lock (ThisLock)
            {

                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    // The outputs word, the PWM value and the module selector travel in
                    // DOPISZ_DANE fields. The module enum is cast to a byte in dane_Status.
                    aDOPISZ_DANE.WYJSCIA = aOut;
                    aDOPISZ_DANE.PWM_spindle = aPWMOut;
                    aDOPISZ_DANE.dane_Status = (byte)aModule;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    // The resize keeps the packet at the expected size. If it does not match,
                    // nothing is sent.
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.RELAY_ON;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: RELAY_OUT command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("RELAY_OUT { PWM = " + aDOPISZ_DANE.PWM_spindle + " Out = " + aDOPISZ_DANE.WYJSCIA + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Erstellt ein Block mit den Informationen eines Motors.
        /// </summary>
        /// <param name="aLATHE">Informationen.</param>
        public void SET_LATHE(LATHE aLATHE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // LATHE settings are serialized into one packet under SET_LATHE. The log shows
                    // speed, acceleration and direction.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aLATHE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.SET_LATHE;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: SET_LATHE command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("SET_LATHE { Speed " + aLATHE.Speed + " Acceleration " + aLATHE.Acceleration + " Dir " + aLATHE.Direction + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Schaltet den Schaler in die entsprechende Richtung.
        /// </summary>
        /// <param name="aOut">3 Schaltet USC-Ausgang 3 ohen PWM.</param>
        /// <param name="aOn">True Ein.</param>
        /// <param name="aModule">Lampe oder Laser.</param>
        public void SET_RELAY_PERMANENTLY(uint aOut, bool aOn, Module aModule)
        {

            lock (ThisLock)
            {

                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    aDOPISZ_DANE.WYJSCIA = aOut;
                    aDOPISZ_DANE.dane_Status = (byte)aModule;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        // One packet serves both directions: PERMANENTLY_RELAY_ON or
                        // PERMANENTLY_RELAY_OFF in byte 63. Logs use the ON text for both.
                        if (aOn == true)
                        {
                            aByteArray[63] = (byte)Command.PERMANENTLY_RELAY_ON;
                        }
                        else
                        {
                            aByteArray[63] = (byte)Command.PERMANENTLY_RELAY_OFF;

                        }

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: PERMANENTLY_RELAY_ON command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aDOPISZ_DANE.WYJSCIA + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Schaltet alle Outputs global aus.
        /// </summary>
        /// <param name="aOut">Gibt an welche Outputs aufbleiben.</param>
        public void GLOBAL_PERMANENTLY_RELAYS_RESET(uint aOut)
        {
            lock (ThisLock)
            {

                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    // Only the outputs word is filled. By the method's description, it marks the
                    // outputs that stay on while all others are reset.
                    aDOPISZ_DANE.WYJSCIA = aOut;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET;

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET posted", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dummy Comand for Activation without serial number
        /// </summary>
        public void ACTIVATION_WITH_DUMMY_COMMAND()
        {

            lock (ThisLock)
            {

                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        // An all-zero DOPISZ_DANE is sent with command byte 255.
                        aByteArray[63] = 255; //geht posted aber Controller antwortet nicht

                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: PERMANENTLY_RELAY_ON command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aDOPISZ_DANE.WYJSCIA + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Schaltet die PWM um.
        /// </summary>
        /// <param name="aNumber">Nummer des PWM.</param>
        public void CHANGE_PWM(byte aNumber)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    // PWM numbers 1 to 7 map to single-bit masks in dane_Status: 1→16, 2→32, 3→64,
                    // 4→2, 5→4, 6→8, 7→128. Any other number leaves it at 0. Example: aNumber 4
                    // sets bit 1 (value 2).
                    if (aNumber == 1)
                    {
                        aDOPISZ_DANE.dane_Status = 16;
                    }

                    if (aNumber == 2)
                    {
                        aDOPISZ_DANE.dane_Status = 32;
                    }

                    if (aNumber == 3)
                    {
                        aDOPISZ_DANE.dane_Status = 64;
                    }

                    if (aNumber == 4)
                    {
                        aDOPISZ_DANE.dane_Status = 2;
                    }

                    if (aNumber == 5)
                    {
                        aDOPISZ_DANE.dane_Status = 4;
                    }

                    if (aNumber == 6)
                    {
                        aDOPISZ_DANE.dane_Status = 8;
                    }

                    if (aNumber == 7)
                    {
                        aDOPISZ_DANE.dane_Status = 128;
                    }

                     Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.CHANGE_PWM;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: CHANGE_PWM command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("CHANGE_PWM { PWM = " + aNumber + "}", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Setzt die Geschwindigkeit des PWM.
        /// </summary>
        /// <param name="aPWMOut">PWM-Wert.</param>
        /// <param name="aNumber">Nummer des PWM.</param>
        public void SET_PWM(byte aPWMOut, byte aNumber)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    // The PWM value goes in PWM_spindle, and the channel is chosen with the same
                    // bit table as CHANGE_PWM.
                    aDOPISZ_DANE.PWM_spindle = aPWMOut;

                    if (aNumber == 1)
                    {
                        aDOPISZ_DANE.dane_Status = 16;
                    }

                    if (aNumber == 2)
                    {
                        aDOPISZ_DANE.dane_Status = 32;
                    }

                    if (aNumber == 3)
                    {
                        aDOPISZ_DANE.dane_Status = 64;
                    }

                    if (aNumber == 4)
                    {
                        aDOPISZ_DANE.dane_Status = 2;
                    }

                    if (aNumber == 5)
                    {
                        aDOPISZ_DANE.dane_Status = 4;
                    }

                    if (aNumber == 6)
                    {
                        aDOPISZ_DANE.dane_Status = 8;
                    }

                    if (aNumber == 7)
                    {
                        aDOPISZ_DANE.dane_Status = 128;
                    }

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.PWM;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: SET_PWM command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("SET_PWM { PWM = " + aDOPISZ_DANE.PWM_spindle + " Number = " + aNumber + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rülay setzen.
        /// 
        /// </summary>
        /// <param name="aOut">Richtige Wert ist 3, TEST 41.</param>
        public void SET_RELAY(uint aOut, Module aModule)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {

                    // Relay command without a PWM value: PWM_spindle stays 0, and the same
                    // RELAY_ON code as the three-argument overload is used.
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    aDOPISZ_DANE.WYJSCIA = aOut;
                    aDOPISZ_DANE.dane_Status = (byte)aModule;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.RELAY_ON;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: RELAY_OUT command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("RELAY_OUT { Out = " + aDOPISZ_DANE.WYJSCIA + " }", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Setzt einen Integer-Wert um später z.B. im Laser.job mit dem LCOUNTER arbeiten zu können.
        /// </summary>
        /// <param name="aIndex">Integer auf den gesetzt wird.</param>
        public void SET_LCOUNTER(uint aIndex)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    var aDOPISZ_DANE = new DOPISZ_DANE();

                    // The counter value rides in the StartSpeed field, in the same way
                    // SEND_UPDATE_COMMAND passes its byte count.
                    aDOPISZ_DANE.StartSpeed = aIndex;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    if (aByteArray.Length == GetSizeArray())
                    {
                        aByteArray[63] = (byte)Command.SET_LCOUNTER;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aByteArray, 0, aByteArray.Length);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: SET_LCOUNTER command not posted", aByteArray[63], null);
                            }

                            return;
                        }


                        if (Pic32Command != null)
                        {
                            Pic32Command("SET_LCOUNTER", aByteArray[63], aByteArray);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Setzt die X/Y/Z-Achsen-Count-Werte auf einen Wert.
        /// </summary>
        /// <param name="aXYZABCounter">Counterauswahl</param>
        public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The counter selector is written into the INIT data, and the whole INIT
                    // struct is sent under SET_COUNTER. The max_ fields shown in the log travel
                    // with it.
                    aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;

                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.SET_COUNTER;
                    try
                    {
                        // As in WRITE_INIT, exactly one packet length is written.
                        myUsbInterface.OutPipe.Write(aByteArray, 0, GetSizeArray());
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: SET_COUNTER command not posted", aByteArray[63], null);
                        }

                        return;
                    }


                    if (Pic32Command != null)
                    {
                        Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter + "] X " + aINIT.max_X + " X " + aINIT.max_X + " Y " + aINIT.max_Y + " Z " + aINIT.max_Z+ " A " + aINIT.max_A + " B " + aINIT.max_B + " C " + aINIT.max_C + " }", aByteArray[63], null);
                    }
                }
            }
        }


        /// <summary>
        /// Entfernung auf dem Sensormassstab abfahren. Verbindung zur Controllerkarte geht verloren, weil Motorcontroller in den Standby geht.
        /// Mit bestehender Verbindung das Job-File starten.
        /// </summary>
        /// <param name="aJUST_XY">Structt für die angefahrene Koordiante.</param>
        public void JustXY(JUST_XY aJUST_XY)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // JUST_XY is serialized under JUSTXY. A failure returns after disconnecting,
                    // without throwing.
                    byte[] aByteArray = StructByteArray.RawSerializeEx(aJUST_XY);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.JUSTXY;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: JUSTXY command not posted", aByteArray[63], null);
                        }

                        return;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps + " }", aByteArray[63], null);
                    }
                }
            }
        }

        /// <summary>
        /// Stellt das richtige USB-Modul dar
        /// </summary>
        public bool IsUSB => true;


        /// <summary>
        /// Ändert den Inhalt im Flash.
        /// </summary>
        /// <param name="aBytes"></param>
        public void WRITE_FLASH(byte[] aBytes)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aByteArray = new byte[GetSizeArray()];
                    // Input is cut or zero-padded to one packet: shorter arrays leave trailing
                    // zeros, longer ones lose everything past the packet size. A null array throws
                    // NullReferenceException.
                    if (aBytes.Length < aByteArray.Length)
                    {
                        Array.Copy(aBytes, aByteArray, aBytes.Length);
                    }
                    else
                    {
                        Array.Copy(aBytes, aByteArray, aByteArray.Length);
                    }

                    // Set after the copy, so the command code replaces whatever byte index 63 of
                    // the input held.
                    aByteArray[63] = (byte)Command.FLASH_WRITE;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_FLASH command not posted", aByteArray[63], null);
                        }

                        return;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("FLASH_WRITE", aByteArray[63], aByteArray);
                    }
                }
            }
        }


        /// <summary>
        /// Liest Daten aus dem Flash Speicher aus.
        /// </summary>
        /// <returns>Bytes.</returns>
        public byte[] READ_FLASH()
        {
            lock (ThisLock)
            {
                // The buffer is allocated before the device check, but is returned only when
                // connected.
                byte[] aByteArray = new byte[GetSizeArray()];
                if (myDevice != null)
                {
                    try
                    {
                        // The request is sent, then the reply fills the buffer in place.
                        SEND_COMMAND(Command.FLASH_READ, "FLASH_READ", "Error: FLASH_READ command not posted");
                        try
                        {
                            myUsbInterface.InPipe.Read(aByteArray);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            // A failed read disconnects and returns null, the same as the
                            // not-connected case.
                            return null;
                        }
                    }
                    catch
                    {
                        // Catches anything the send raised, disconnects, and still goes on to
                        // return the unfilled zero buffer.
                        DIS_CONNECT();
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("FLASH_READ", (byte)Command.FLASH_READ, aByteArray);
                    }

                    // On success the caller gets the raw reply, command byte included.
                    return aByteArray;
                }

                return null;
            }
        }

        /// <summary>
        /// Schreibt die INIT-Daten auf den PIC.
        /// </summary>
        /// <param name="aINIT">INIT-Struktur.</param>
        /// <returns>True-ersolgreich.</returns>
        public bool WRITE_INIT_LASER(INIT_LASER aINIT)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // INIT_LASER is serialized under LASER_GRANIT_INIT. The log shows the power,
                    // speed and option fields.
                    Byte[] aByteArray = StructByteArray.RawSerializeEx(aINIT);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.LASER_GRANIT_INIT;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT_LASER command not posted", aByteArray[63], null);
                        }

                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("|=====> WRITE_INIT_LASER { StartPower= " + aINIT.StartPower + " MaxPower= " + aINIT.MaxPower + " MaxSpeed= " + aINIT.MaxSpeed + " Options= " + aINIT.Options + " }", aByteArray[63], null);
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Liest die INIT-Daten aus.
        /// </summary>
        /// <returns>INIT-Struktur.</returns>
        public INIT_LASER READ_INIT_LASER()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The laser init request uses the disconnecting helper, then reads one reply.
                    SEND_COMMAND(Command.LASER_READ_INIT, "LASER_READ_INIT", "Error: LASER_READ_INIT command not posted");
                    Byte[] aByteArray = GetBytesArray();
                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                       }
                    catch
                    {
                        DIS_CONNECT();
                        return default;
                    }
                    // The reply is sized to the INIT struct length before INIT_LASER is
                    // deserialized.
                    Byte[] aBytes = new byte[myINITStructLength];
                    Array.Copy(aByteArray, aBytes, aByteArray.Length);
                    return (INIT_LASER)StructByteArray.RawDeserializeEx(aBytes, typeof(INIT_LASER));
                }
                return default;
            }
        }


        /// <summary>
        /// Liest die Laserdaten aus.
        /// </summary>
        /// <returns>Laserdaten-Struktur.</returns>
        public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
        {

            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Online laser data is fetched the same way. IsConnected(LASER_ODCZYTAJ_DANE)
                    // can tell an all-zero reply from live data.
                    SEND_COMMAND(Command.LASER_READ_DATA, "LASER_READ_DATA", "Error: LASER_READ_DATA command not posted");
                    Byte[] aByteArray = GetBytesArray();
                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return default;
                    }
                    // Again the INIT struct length sets the buffer that LASER_ODCZYTAJ_DANE is
                    // deserialized from.
                    Byte[] aBytes = new byte[myINITStructLength];
                    Array.Copy(aByteArray, aBytes, aByteArray.Length);
                    return (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(aBytes, typeof(LASER_ODCZYTAJ_DANE));
                }
                return default;
            }
        }


        /// <summary>
        /// Schaltet den Laser an/aus (Funktion noch unklar).
        /// </summary>
        /// <param name="aOn">True an.</param>
        public void LASEROn_Off(bool aOn)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Zeroed packet. Only the command byte, plus byte 0 when switching on, carry
                    // data.
                    byte[] aByteArray = new byte[GetSizeArray()];
                    if (aOn == true)
                    {
                        aByteArray[63] = (byte)Command.LASER_ON;
                        // Switching on sends LASER_ON with byte 0 set to 1. Switching off sends
                        // LASER_OFF with byte 0 left at 0.
                        aByteArray[0] = 0x01;
                    }
                    else
                    {
                        aByteArray[63] = (byte)Command.LASER_OFF;
                    }

                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: LASEROn_Off command not posted", aByteArray[63], null);
                        }

                        return;
                    }

                    if (Pic32Command != null)
                    {
                        Pic32Command("LASEROn_Off", aByteArray[63], null);
                    }
                }
            }
        }


        /// <summary>
        /// Überprüft ob es eine Anbindung gibt. Muss nicht an SMC, sonder 
        /// einfach Logik-Analyser-Pin 4 und USB-Stecker angeklemmt sein.
        /// </summary>
        /// <param name="aODCZYTAJ_DANE">Daten.</param>
        /// <returns>True- ein SMC oder ein Logic-Betrieb mit entsprechenden Häkchen.</returns>
        public bool IsConnected(ReadData aODCZYTAJ_DANE)
        {
            // A reply where all axes, both I/O words and the speed are zero counts as no
            // controller. Any non-zero field, for example WEJSCIA = 1 with all else zero, counts
            // as connected.
            if (aODCZYTAJ_DANE.X == 0 && aODCZYTAJ_DANE.Y == 0 && aODCZYTAJ_DANE.Z == 0 && aODCZYTAJ_DANE.A == 0 && aODCZYTAJ_DANE.B == 0 && aODCZYTAJ_DANE.C == 0 &&
                aODCZYTAJ_DANE.WEJSCIA == 0 && aODCZYTAJ_DANE.WYJSCIA == 0 && aODCZYTAJ_DANE.Speed == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Überprüft ob es eine Anbindung gibt. Muss nicht an SMC, sonder 
        /// einfach Logik-Analyser-Pin 4 und USB-Stecker angeklemmt sein.
        /// </summary>
        /// <param name="aLASER_ODCZYTAJ_DANE">Daten.</param>
        /// <returns>True- ein SMC oder ein Logic-Betrieb mit entsprechenden Häkchen.</returns>
        public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
        {
            // For laser data, all three of PWM duty, PWM period and XY frequency at zero means not
            // connected. Any one of them non-zero means connected.
            if (aLASER_ODCZYTAJ_DANE.Pwm_duty == 0 && aLASER_ODCZYTAJ_DANE.Pwm_period == 0 && aLASER_ODCZYTAJ_DANE.XY_freq == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Schaltet den Testmodus ein oder aus.
        /// </summary>
        public void SET_TEST_CON2(TestCommands aTestCommand)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The test command enum is cast to uint into the Output field of a TEST_CON2
                    // struct, which is then sent under TEST_CON2.
                    var aTEST_CON2 = new TEST_CON2();
                    aTEST_CON2.Output = (uint)aTestCommand;
                    byte[] aByteArray = StructByteArray.RawSerializeEx(aTEST_CON2);
                    aByteArray = StructByteArray.CopyTo(aByteArray, GetSizeArray());
                    aByteArray[63] = (byte)Command.TEST_CON2;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: SET_TEST_CON2 command not posted", aByteArray[63], null);
                        }

                        return;
                    }


                    if (Pic32Command != null)
                    {
                        Pic32Command("TEST_CON2", aByteArray[63], aByteArray);
                    }
                }
            }
        }


        /// <summary>
        /// Sendet einen einen Schritt an den Controller. Jedesmal erhöht sich Kommandro um 1.
        /// </summary>
        public void JEDEN_KROK()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Bare single-step command through the disconnecting helper. Each call moves
                    // the controller one step further.
                    SEND_COMMAND(Command.MOVE_ONE_STEP, "SEND_STEP", "Error: SEND_STEP command not posted");
                }
            }
        }

        /// <summary>
        /// Debug-Daten auslesen falls Log aktiv.
        /// </summary>
        public void READ_DEBUG_JOB_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.DEBUG_JOB, "DEBUG_JOB", "Error: DEBUG_JOB command not posted");
                    // The reply is read into a packet-sized buffer. A read failure disconnects and
                    // reports through the event.
                    byte[] aByteArray = new byte[GetSizeArray()];
                    try
                    {
                        myUsbInterface.InPipe.Read(aByteArray);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: DEBUG_JOB command not posted", aByteArray[63], null);
                        }

                        return;
                    }
                    // The reply is deserialized into DEBUG_JOB only when a subscriber exists.
                    // Without one the read still happens but its data is dropped.
                    if (Pic32Command != null)
                    {
                        var aDEBUG_JOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(aByteArray, typeof(DEBUG_JOB));
                        Pic32Command("DEBUG_JOB { " + aDEBUG_JOB + " }", aByteArray[63], null);
                    }
                }
            }
        }

        /// <summary>
        /// Weiter mit dem Job nach Step.
        /// </summary>
        public void CONTINUE_DEBUG_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Bare command that lets a job halted for debugging go on after a step.
                    SEND_COMMAND(Command.CONTINUE_DEBUG_JOB, "CONTINUE_DEBUG_JOB", "Error: CONTINUE_DEBUG_JOB command not posted");
                }
            }
        }
    }
}
