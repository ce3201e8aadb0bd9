/*
 * Drives a controller over TCP by packing each request into a fixed-size byte frame whose byte at
 * index 63 carries the command code, then sending it through the TCPClient built from the
 * settings. Most public methods take the shared static lock, serialize a settings or motion struct
 * with StructByteArray, pad it to the frame size from GetSizeArray, set the code and send. Read
 * methods send a request the same way, then decode the reply from ReceiveData into a struct.
 * Results and failures are reported through the Pic32Command event, which CONNECT wires to a
 * handler that writes to the log directory when the log level is above zero. Job data goes through
 * WRITE_DATA, whose end-of-data handling depends on counters that INIT_WRITE_DATA resets.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Implements IPic32 on top of the inherited Commands members, which supply the frame size, the
    /// Command codes, the controller type and the manual-move state used by the methods below.
    /// </summary>
    internal class Pic32LAN : Commands, IPic32
    {
        internal delegate void Pic32Delegate(string aText, Int16 aCommand63, byte[] aBytes);
        /// <summary>
        /// Raised after send and receive attempts with a text, the command code taken from index 63
        /// (or -1 where no frame code applies) and the frame bytes or null.
        /// </summary>
        public event Commands.Pic32Delegate Pic32Command;
        #region private and protected members

        /// <summary>
        /// Static, so every instance in the process serializes on this one lock. C# locks are
        /// reentrant on the same thread, which lets OnPic32Command take it again while the event is
        /// raised from inside a locked method.
        /// </summary>
        private static readonly Object myThisLock = new Object();

        /// <summary>
        /// Time of the last logged WRITE_DATA send; the next log line reports the seconds elapsed
        /// since then.
        /// </summary>
        private DateTime myDateTime = DateTime.Now;

        private TCPClient myTCP;

        /// <summary>
        /// Byte length of the INIT struct, computed once in the constructor and used as the receive
        /// buffer size in READ_INIT, READ_INIT_REFERENCJA_WEJSCIA, READ_INIT_LASER and
        /// READ_LASER_ONLINE.
        /// </summary>
        private byte myINITStructLength;

        /// <summary>
        /// Upper speed percentage that LOCK_SPEED compares against; this class never changes it
        /// from 100.
        /// </summary>
        private UInt32 myJobSpeed = 100;

        /// <summary>
        /// Zero means no logging. Set by CONNECT, and DIS_CONNECT detaches the log handler only
        /// when it is above zero.
        /// </summary>
        private byte myLogLevel;

        private string myLogDir;

        /// <summary>
        /// Speed lock flag; while it is true, CHANGE_SPEED returns without sending anything.
        /// </summary>
        private bool myLock= false;

        /// <summary>
        /// Last reading that READ_DATA logged, starting at its default value. Each new reading is
        /// compared against it so a log line is written only when inputs or outputs changed.
        /// </summary>
        private ReadData myLastData;

        /// <summary>
        /// Counts the first two WRITE_DATA calls after INIT_WRITE_DATA and stops at 2; its value
        /// decides whether a null buffer is replaced by a zero-filled end buffer.
        /// </summary>
        private byte myTwoBuffersFull;

        /// <summary>
        /// Number of buffers WRITE_DATA has sent without an exception since INIT_WRITE_DATA;
        /// exposed through BufferCounter.
        /// </summary>
        private int myBuffersCounter;

        #endregion
        #region Construction and Initializing

        /// <summary>
        /// Only creates the TCP client; no connection is opened until CONNECT or IS_CONNECTED calls
        /// Init.
        /// </summary>
        public Pic32LAN(SMCSettings aSMCSettings)
        {
            myINITStructLength = (byte)StructByteArray.GetStructLength(default(INIT));
            myTCP = new TCPClient(aSMCSettings);
        }

        #endregion
        #region public members

        public int ConnectPort => myTCP.ConnectPort;

        public string Hostname => myTCP.Hostname;

        /// <summary>
        /// Stores the log settings, opens the connection if needed and reports whether it is open.
        /// While the client reports CloseWait it returns false without trying to connect.
        /// </summary>
        public bool CONNECT(string aLogDir, byte aLogLevel )
        {
            myLogLevel = aLogLevel;
            myLogDir = aLogDir;
            lock (myThisLock)
            {
                
                // The log handler is attached only when logging is on, which matches the condition
                // DIS_CONNECT uses to detach it.
                if (myLogLevel>0)
                {
                    Log.WriteLine(myLogDir, "cds_", "CONNECT ");
                    this.Pic32Command += this.OnPic32Command;
                }
                if (myTCP.CloseWait)
                {
                    return false;
                }

                if (!myTCP.Connected)
                {
                    myTCP.Init(this);
                }
                return myTCP.Connected;
            }
        }
        /// <summary>
        /// Connects with logging off but still subscribes OnPic32Command, so Pic32Command is
        /// non-null and every method builds its notification strings; the handler then writes
        /// nothing because the log level is zero. The log directory keeps whatever value it had.
        /// </summary>
        public bool CONNECT()
        {
            lock (myThisLock)
            {
                myLogLevel = 0;
                this.Pic32Command += this.OnPic32Command;

                if (!myTCP.Connected)
                {
                    myTCP.Init(this);
                }
                return myTCP.Connected;
            }
        }

        /// <summary>
        /// Frame size in bytes, the length every padded command is brought to.
        /// </summary>
        public int GetSize() => GetSizeArray();

        /// <summary>
        /// Handler attached by CONNECT; it writes the text, the command code and the bytes to the
        /// log directory with the cds_ prefix, and only when the log level is above zero.
        /// </summary>
        private void OnPic32Command(string aText, Int16 aCommand63, byte[] aBytes)
        {
            lock (myThisLock)
            {
                if (this.Pic32Command != null && myLogLevel>0)
                {
                    Log.WriteLine(myLogDir, "cds_", aText + " command <" + aCommand63.ToString() + "> bytes:", aBytes);
                }
            }
        }

        /// <summary>
        /// Besides reporting the state, calls Init whenever the client is not connected, so polling
        /// this method also attempts to reopen a dropped link.
        /// </summary>
        public bool IS_CONNECTED()
        {
            lock (myThisLock)
            {
                if (!myTCP.Connected)
                {
                    myTCP.Init(this);
                }
                return myTCP.Connected;
            }
        }
        /// <summary>
        /// Detaches the log handler only when logging was on, then closes the client; the lock
        /// keeps the close from interleaving with a command being sent.
        /// </summary>
        public void DIS_CONNECT()
        {
            lock (myThisLock)
            {
                if (myLogLevel > 0)
                {
                    this.Pic32Command -= this.OnPic32Command;
                }
                myTCP.Close();
            }
        }

        public bool CloseWait => myTCP.CloseWait;
        /// <summary>
        /// Sends the update-mode frame that announces how many bytes will follow; the frame itself
        /// is built in SEND_UPDATE_COMMAND.
        /// </summary>
        public void SET_UPDATE_MODE( UInt32 aNumberOfBytes)
        {
            lock (myThisLock)
            {
                SEND_UPDATE_COMMAND(aNumberOfBytes);
            }
        }
        public void BLOCK_INIT_OUTPUTS_ON()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_ON, "BLOCK_INIT_OUTPUTS_ON", "Error: BLOCK_INIT_OUTPUTS_ON command not posted");
            }
        }
        public void BLOCK_INIT_OUTPUTS_OFF()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_OFF, "BLOCK_INIT_OUTPUTS_OFF", "Error: BLOCK_INIT_OUTPUTS_OFF command not posted");
            }
        }

        /// <summary>
        /// Sends a caller-built update line after stamping code 39 into index 63, which changes the
        /// caller's array. Null or arrays of 63 bytes or fewer return false with nothing sent. Once
        /// the array is long enough the result is true whether or not the send succeeded; a failure
        /// shows only as an error through Pic32Command.
        /// </summary>
        public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
        {
            lock (myThisLock)
            {
                if (aBytes != null && aBytes.Length > 63)
                {
                    aBytes[63] = 39;
                    try
                    {
                        myTCP.SenData(aBytes);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: FLASH_UPDATE_DATA_LINE command not posted(" + ex.Message + ")", aBytes[63], aBytes);
                        }
                    }
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// Pushes caller text through the same event as the commands, with code -1 and no bytes. It
        /// takes no lock itself; OnPic32Command takes it when writing the log.
        /// </summary>
        public void WriteLineToPicTester(string aText)
        {
            if (this.Pic32Command != null)
            {
                this.Pic32Command(aText, -1, null);
            }
        }
        /// <summary>
        /// Sends the ESC code in an otherwise empty frame.
        /// </summary>
        public void ESC()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.ESC, "ESC", "Error: ESC command not posted");
            }
        }

        /// <summary>
        /// Sends the PICRESET code in an otherwise empty frame.
        /// </summary>
        public void REBOOT()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.PICRESET, "PICRESET", "Error: PICRESET command not posted");
            }
        }
        /// <summary>
        /// Sends a zeroed frame whose first byte is 1 when the main counter should be reset and 0
        /// otherwise; SEND_COMMAND then writes the command code into index 63 of this array.
        /// </summary>
        public void RESET_INSPECTION_TIME(bool aResetMainCounter)
        {
            lock (myThisLock)
            {
                byte[] bDaten = new byte[GetSizeArray()];
                if (aResetMainCounter)
                {
                    bDaten[0] = 1;
                }
                SEND_COMMAND(Command.RESET_INSPECTION_TIME, bDaten, "RESET_INSPECTION_TIME", "Error: RESET_INSPECTION_TIME command not posted");
            }
        }
        public void START()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.START, "START", "Error: START command not posted");
            }
        }
        /// <summary>
        /// The name bytes from SDConverter go to the start of a zeroed buffer of the M4 read
        /// length, and SEND_COMMAND writes the START code into index 63. A name longer than the
        /// buffer makes Array.Copy throw, and any name byte landing at index 63 is replaced by the
        /// code.
        /// </summary>
        public void START(string aFile)
        {
            lock (myThisLock)
            {
                byte[] aFileName = SDConverter.GetFileName(aFile);
                byte[] bDaten = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                Array.Copy(aFileName, bDaten, aFileName.Length);
                SEND_COMMAND(Command.START, bDaten, "START " + aFile, "Error: START command not posted");
            }
        }
        /// <summary>
        /// Sends the manual-stop frame only if the manual-move state is not already a stop.
        /// MANUAL_MOVE and MANUAL_MOVE_STEP set the state back to MOVE_MANUALLY, so repeated STOP
        /// calls between two moves send a single frame.
        /// </summary>
        public void STOP()
        {
            lock (myThisLock)
            {
                if( ManualMoveStopExecuted != Command.MOVE_MANUALLY_STOP)
                {
                    ManualMoveStopExecuted = Command.MOVE_MANUALLY_STOP;
                    SEND_COMMAND(Command.MOVE_MANUALLY_STOP, "STOP_POSUW_RECZNY", "Error: STOP_POSUW_RECZNY command not posted");
                }
               
            }
        }
        /// <summary>
        /// Sends the wait time as four bytes at the start of a zeroed frame in the byte order
        /// BitConverter uses on this machine; on a little-endian machine 1000 becomes E8 03 00 00
        /// in bytes 0 to 3. The code 67 sits at index 63.
        /// </summary>
        public void WAIT(Int32 aTime)
        {
            lock (myThisLock)
            {
                byte[] pArray = new byte[GetSizeArray()];

               
                pArray[63] = 67;
                byte[] pTime = BitConverter.GetBytes(aTime);
                for (int i=0; i < pTime.Length; i++)
                {
                    pArray[i] = pTime[i];
                }

                try
                {
                    myTCP.SenData(pArray);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: CHANGE_WAIT command not posted(" + ex.Message + ")", pArray[63], pArray);
                    }
                    return;
                }

                if (this.Pic32Command != null)
                {
                    this.Pic32Command("CHANGE_WAIT", pArray[63], null);
                }
            }
        }
        public void STOP_JOB()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.STOP_JOB, "STOP_JOB", "Error: STOP_JOB command not posted");
            }
        }
        public void STOP_MEASURE()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.STOP_MEASURE, "STOP_MEASURE", "Error: STOP_MEASURE command not posted");
            }
        }
        /// <summary>
        /// Serializes the move parameters, pads them to the frame size and sends them with code 12.
        /// Only when the padded array has exactly the frame size is anything sent; otherwise the
        /// call does nothing. Unlike MANUAL_MOVE_STEP, a failed send is reported and then raised as
        /// SMCException with NotFound.
        /// </summary>
        public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 12; // MANUAL_MOVE
                    // Setting the state to MOVE_MANUALLY before the send re-arms STOP, so its next
                    // call sends the stop frame.
                    ManualMoveStopExecuted = Command.MOVE_MANUALLY;
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: MANUAL_MOVE command not posted(" + ex.Message + ")", bDaten[63], bDaten);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("MANUAL_MOVE", bDaten[63], bDaten);
                    }


                }
            }
        }
        /// <summary>
        /// Same frame as MANUAL_MOVE but with code 35; a failed send is only reported through
        /// Pic32Command and the method returns without throwing.
        /// </summary>
        public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 35;
                    ManualMoveStopExecuted = Command.MOVE_MANUALLY;
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: MANUAL_MOVE_STEP command not posted(" + ex.Message + ")", bDaten[63], bDaten);
                        }
                        return;
                    }

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("MANUAL_MOVE_STEP", bDaten[63], bDaten);
                    }
                }
            }
        }
        /// <summary>
        /// Polls the controller: sends the READ_DATA request, waits for the reply from ReceiveData
        /// and decodes it into ReadData. A receive exception and a null reply both end in
        /// SMCException with NotFound, so every path either returns a value or throws and the
        /// nullable result is never null.
        /// </summary>
        public ReadData? READ_DATA()
        {
            lock (myThisLock)
            {

                // This overload reports only a failed send, and even then the method goes on to
                // wait for a reply.
                SEND_COMMAND(Command.READ_DATA, "Error: READ_DATA command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();

                try
                {
                    aByteArray = myTCP.ReceiveData();
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: READ_DATA command not posted(" + ex.Message + ")", aByteArray[63], aByteArray);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }



                if (aByteArray == null)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: READ_DATA command not posted( bytes are null)", (Int16)Command.READ_DATA, null);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }

                // The reply is copied into a zeroed buffer of the M4 read length, so a shorter
                // reply leaves the trailing fields zero, while a reply longer than that buffer
                // makes Array.Copy throw.
                byte[] bDaten = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);

                ReadData aReadData = (ReadData)StructByteArray.RawDeserializeEx(bDaten, typeof(ReadData));

                if (this.Pic32Command != null)
                {
                    // Logs only when outputs or inputs changed since the last logged reading;
                    // position changes alone produce no line. myLastData is updated only inside
                    // this branch, so it stays at its default while nobody listens to
                    // Pic32Command.
                    if (myLastData.WYJSCIA != aReadData.WYJSCIA || myLastData.WEJSCIA != aReadData.WEJSCIA)
                    {//reading status changed
                        this.Pic32Command("READ DATA [Package: X "
                            + aReadData.X.ToString()
                            + " Y " + aReadData.Y.ToString()
                            + " Z " + aReadData.Z.ToString()
                            + " Out: " + aReadData.WYJSCIA.ToString()
                            + " In: " + aReadData.WEJSCIA.ToString() + "]", (Int16)Command.READ_DATA, aByteArray);
                        myLastData = aReadData;
                    }
                }
                return aReadData;
            }

        }
        /// <summary>
        /// Asks for the SD card listing and decodes options, file names and sizes from one reply. A
        /// null reply yields a new ReadSD instead of an exception, whereas a receive exception is
        /// reported and raised as SMCException with NotFound.
        /// </summary>
        public ReadSD READ_SD_DIR_FILES()
        {
            lock (myThisLock)
            {
                ReadSD aReadSD; 
                SEND_COMMAND(Command.READ_SD, "Error: READ_SD_DIR_FILES command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();

                try
                {
                    aByteArray =  myTCP.ReceiveData();
                    if (aByteArray == null)
                    {
                        return new ReadSD();
                    }
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: READ_SD_DIR_FILES command not posted(" + ex.Message + ")", (Int16)Command.READ_SD, aByteArray);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }

                // Padded to the M4 read length as in READ_DATA before SDConverter parses it.
                byte[] bDaten = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);


                {
                    aReadSD = new ReadSD
                    {
                        Option = SDConverter.GetOptions(bDaten),
                        FileName = SDConverter.GetFileNames(bDaten),
                        FileSize = SDConverter.GetFileSizes(bDaten)
                    };

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("READ SD [SD card: "
                            + aReadSD.Option.ToString()
                            + " Files: " + aReadSD.FileName.Count.ToString() + "]", (Int16)Command.READ_SD, aByteArray);
                    }
                    return aReadSD;
                }
            }
        }
        /// <summary>
        /// Sends a header frame naming the file and its size, then the raw file bytes in one
        /// SenData call. The name starts at offset 0 and the size bytes at offset 13, so a name
        /// longer than 13 bytes has its tail overwritten by the size. A null aBytes sends nothing
        /// and returns true; false comes only from a failed payload send.
        /// </summary>
        public bool WRITE_FILE_TO_SD(string aFileName, UInt32 aSize, byte[] aBytes)
        {
            lock (myThisLock)
            {
                if (aBytes != null)
                {
                    ReadSD aReadSD = new ReadSD();
                    aReadSD.FileName = new List<string>();
                    aReadSD.FileName.Add(aFileName);
                    aReadSD.FileSize = new List<UInt32>();
                    aReadSD.FileSize.Add(aSize); ;

                    byte[] aName = SDConverter.GetFileName(aFileName);
                    byte[] aFileSize = SDConverter.GetFileSize(aSize);

                    byte[] bDaten = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                    Array.Copy(aName, bDaten, aName.Length);
                    Array.Copy(aFileSize, 0, bDaten, 13, aFileSize.Length);

                    // SEND_COMMAND reports a failed header send without throwing, so execution
                    // reaches the payload send either way.
                    SEND_COMMAND(Command.WRITE_SD, bDaten, "WRITE_FILE_TO_SD", "Error: WRITE_FILE_TO_SD command not posted");

                    try
                    {
                        myTCP.SenData(aBytes);
                    }
                    catch (Exception)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: WRITE_FILE_TO_SD package byte array not posted", (Int16)Command.READ_SD, null);
                        }
                        return false;
                    }

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("WRITE_FILE_TO_SD [byte array]", (Int16)Command.READ_SD, null);
                    }
                }

            }
            return true;
        }


        /// <summary>
        /// Carries the byte count in the StartSpeed field of an otherwise empty DOPISZ_DANE, pads
        /// it to the frame size and sends it with code 38. Writing index 63 needs the padded array
        /// to be at least 64 bytes long; the caller already holds the lock.
        /// </summary>
        private void SEND_UPDATE_COMMAND(UInt32 aNumberOfBytes)
        {
            DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE()
            {
                StartSpeed = (UInt32)aNumberOfBytes
            };

            byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());

            {
                bDaten[63] = 38;
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: SET_UPDATE_MODE command not posted (" + ex.Message + ")", bDaten[63], bDaten);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command("SET_UPDATE_MODE", bDaten[63], bDaten);
                }
            }
        }


        /// <summary>
        /// Shared path for commands without data: an empty DOPISZ_DANE padded to the frame size,
        /// with the command value cast to a byte at index 63. A failed send is reported with the
        /// exception text appended and swallowed; success reports aMessage. Every caller in this
        /// class holds the lock.
        /// </summary>
        private void SEND_COMMAND(Command aCommand, string aMessage, string aErrorMessage)
        {
            DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
            byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
            {
                bDaten[63] = (byte)aCommand;
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command(aErrorMessage + "(" + ex.Message + ")", bDaten[63], bDaten);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command(aMessage, bDaten[63], bDaten);
                }
            }
        }
        /// <summary>
        /// Variant for callers that built their own payload: the code is written into index 63 of
        /// the caller's array in place, so the array must be at least 64 bytes long and whatever
        /// byte was there is lost.
        /// </summary>
        private void SEND_COMMAND(Command aCommand, byte[] aBytes, string aMessage, string aErrorMessage)
        {
            {
                aBytes[63] = (byte)aCommand;
                try
                {
                    myTCP.SenData(aBytes);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command(aErrorMessage + "(" + ex.Message + ")", aBytes[63], aBytes);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command(aMessage, aBytes[63], aBytes);
                }
            }
        }
        /// <summary>
        /// Variant used before reading a reply: it reports only failures, and a failure does not
        /// stop the caller from going on to ReceiveData.
        /// </summary>
        private void SEND_COMMAND(Command aCommand, string aErrorMessage)
        {
            DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
            byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
            bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
            {
                bDaten[63] = (byte)aCommand;
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command(aErrorMessage + "(" + ex.Message + ")", bDaten[63], bDaten);
                    }
                }
            }
        }
        /// <summary>
        /// Without this reset the counters keep the previous job's values; with myTwoBuffersFull
        /// already at 2, WRITE_DATA would never produce the zero-filled end buffer.
        /// </summary>
        public void INIT_WRITE_DATA()
        {
            myTwoBuffersFull = 0;
            myBuffersCounter = 0;
        }
        /// <summary>
        /// Streams one job buffer to the controller, each time after a WRITE_DATA command frame.
        /// Returns true when a buffer was sent, and false when there was nothing to send or a send
        /// threw; the failure text goes out through Pic32Command with code -1.
        /// </summary>
        public bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, string aDeltaSum)
        {
            lock (myThisLock)
            {
                if (aBytes != null || myTwoBuffersFull < 2) // at the end SMC needs two end buffers full with zeros
                {
                    //Admin command: Datenvorbereitung zum Schreiben
                    SEND_COMMAND(Command.WRITE_DATA, "WRITE_SEND_COMMAND", "Error: WRITE_SEND_COMMAND  command not posted");
                }
                if (myTwoBuffersFull < 2)
                {
                    // Trace after INIT_WRITE_DATA: data, then null, then null gives command plus
                    // data, then command plus aSizeBuffer zero bytes, then no command and false. A
                    // null first call only sends the command and moves the counter to 1, so the
                    // zero buffer comes on the next null call.
                    if (myTwoBuffersFull == 1 && aBytes == null)
                    {
                        aBytes = new byte[aSizeBuffer];
                    }
                    myTwoBuffersFull++; // number of buffers correlating to SMC end data block
                }

                if (aBytes != null)
                {

                    //Write to controller
                    int number = 0;
                    int lastSize = 0;
                    try
                    {

                        // The M4 type takes the whole buffer in one send; every other type gets it
                        // cut into frame-sized pieces.
                        if (SMCType == SMC.SMC5D_M4) 
                        {
                            myTCP.SenData(aBytes, 0, aBytes.Length);
                        }
                        else
                        {
                            // Example with a 64-byte frame and a 150-byte buffer: pieces start at
                            // 0 and 64 and are sent whole; at 128, 128 plus 64 exceeds 150, so the
                            // last 22 bytes go as a short piece, leaving number at 3 and lastSize
                            // at 22. On M4 both stay 0.
                            for (int i = 0; i < aBytes.Length; i += GetSizeArray())
                            {

                                if (i + GetSizeArray() > aBytes.Length) // non specified short packages
                                {
                                    if (SMCType == SMC.SMC5D_M3) // ARM:
                                    {
                                        System.Threading.Thread.Sleep(50); // instead of safety margin in SMC_kom.c/SET_DATA(): while (uiSetDataTime < 60) 
                                    }
                                    myTCP.SenData(aBytes, i, aBytes.Length - i);
                                    lastSize = aBytes.Length - i;
                                }
                                else
                                {
                                    myTCP.SenData(aBytes, i, GetSizeArray());
                                }
                                number++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SEND_JOB_DATA command not posted (" + ex.Message + ")", -1, null);
                        }
                        return false;
                    }
                    // Counted only after the sends finished without an exception; the value feeds
                    // the log line below and BufferCounter.
                    myBuffersCounter++;
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter.ToString() + " Structs: " + aNumberOfStructsInPuffer.ToString() + " Time " + DateTime.Now.Subtract(myDateTime).TotalSeconds.ToString() + " sec.]", -1, null);
                        this.Pic32Command("SEND_JOB_DATA [Byte Array: " + aBytes.Length.ToString() + " commands " + number.ToString() + " last size " + lastSize.ToString() + "]", -1, null);
                        // Updated only when a listener exists, so the elapsed time in the log is
                        // measured between logged sends.
                        myDateTime = DateTime.Now;
                    }
                    return true;
                }
                return false;
            }

        }
        /// <summary>
        /// Sends END_LOAD with no payload; WRITE_DATA never sends this code itself.
        /// </summary>
        public void WRITE_END_COMMAND()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.END_LOAD, "SEND_JOB_END_DATA", "Error: SEND_JOB_END_DATA command not posted");
            }
        }
        public void RESET_DATA()
        {
            lock (myThisLock)
            {
                //Admin command: Datenablage wird gelöscht 
                SEND_COMMAND(Command.RESET_DATA, "RESET_DANE", "Error: RESET_DANE command not posted");
            }
        }
        public int BufferCounter => myBuffersCounter;

        /// <summary>
        /// Sends the switch parameters with code 13 toward the switch or 14 away from it, only when
        /// the padded frame has exactly the frame size. A failed send is reported with code -1 and
        /// raised as SMCException with NotFound.
        /// </summary>
        public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    if (aToSwitch)
                    {
                        bDaten[63] = 13; //FAHRE_AN_REFERENZ:
                    }
                    else
                    {
                        bDaten[63] = 14; //FAHRE_VON_REFERENZ:
                    }
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: REFERENCE_MOVE command not posted (" + ex.Message + ")", -1, null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("REFERENCE_MOVE { INPUT= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE.ToString() + " data= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi.ToString() + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ.ToString() + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed.ToString() + " } ", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Uses the same struct and size check as REFERENCE_MOVE, with codes 36 and 37 chosen by
        /// aToSwitch; a failed send is reported but not raised.
        /// </summary>
        public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    if (aToSwitch)
                    {
                        bDaten[63] = 36; //AUF_SCHALTER_RUNTER
                    }
                    else
                    {
                        bDaten[63] = 37; //VON_SCHALTER_RUNTER
                    }
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: MOVE_TO_FROM_SWITCH command not posted (" + ex.Message + ")", -1, null);
                        }
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi.ToString() + " Input= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE.ToString() + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ.ToString() + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed.ToString() + " }", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Returns without sending while the speed lock is set. Otherwise it sends the DOPISZ_DANE
        /// with code 8, and the log line shows its Speed field as a percentage.
        /// </summary>
        public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                if (IS_SPEED_LOCK())
                    return;
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 8; //CHANGE_SPEED
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: CHANGE_SPEED command not posted (" + ex.Message + ")", -1, null);

                    }
                    return;
                }

                if (this.Pic32Command != null)
                {
                    this.Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed.ToString() + "%", bDaten[63], bDaten);
                }

            }
        }
        public UInt32 JobSpeed => myJobSpeed;
        /// <summary>
        /// Sends the locked speed before setting the flag, because CHANGE_SPEED returns early once
        /// myLock is true. Example: LOCK_SPEED(true, 30) sends 30, then locks; a later
        /// LOCK_SPEED(true, 20) sends nothing because the lock is already set; LOCK_SPEED(false, 0)
        /// only clears the flag. A percent of 100 or more is never sent.
        /// </summary>
        public void LOCK_SPEED( bool aLock, byte aPercent)
        {
            if (aLock && aPercent < myJobSpeed)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
                aDOPISZ_DANE.Speed = aPercent;
                CHANGE_SPEED(aDOPISZ_DANE);
            }
            myLock = aLock;
        }
        public bool IS_SPEED_LOCK()
        {
            return myLock;
        }
        /// <summary>
        /// Copies exactly the first 16 key bytes into a zeroed frame and sends it. A null key or
        /// one shorter than 16 bytes makes Array.Copy throw before the try block, so that exception
        /// reaches the caller. Returns false only when the send throws.
        /// </summary>
        public bool SET_UPGRADE_MODE(byte[] aKey)
        {
            lock (myThisLock)
            {
                byte[] bDaten = new byte[GetSizeArray()];
                Array.Copy(aKey, 0, bDaten, 0, 16);
                bDaten[63] = 84; //UPGRADE_KEY-> 'T' 
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {

                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: UPGRADE_KEY command not posted (" + ex.Message + ")", -1, null);
                    }
                    return false;
                }
                if (this.Pic32Command != null)
                {

                    // The notification carries the key bytes rather than the sent frame.
                    this.Pic32Command("UPGRADE_KEY -> ", bDaten[63], aKey);

                }
                return true;
            }
        }
        public void CONTINUE_JOB()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.JOB_CONTINUE, "JOB_CONTINUE", "Error: JOB_CONTINUE command not posted");
            }
        }
        /// <summary>
        /// Sends the handwheel settings with code 55, then sleeps ten times 12 ms, about 120 ms,
        /// while still holding the lock, so other commands wait during that time. The result is
        /// true on every path; a failed send shows only through Pic32Command.
        /// </summary>
        public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 55;
                try
                {
                    myTCP.SenData(bDaten);
                    for (int i = 0; i < 10; i++)
                    {// to delay for init processing
                        System.Threading.Thread.Sleep(12);
                    }

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT_HANDWHEEL command not posted (" + ex.Message + ")", -1, null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("WRITE_INIT_HANDWHEEL { Option " + aINIT_HANDWHEEL.Option.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Same pattern as WRITE_INIT_HANDWHEEL with code 81, including the roughly 120 ms pause
        /// under the lock and a true result on every path.
        /// </summary>
        public bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT_JOYSTICK);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 81; 
                try
                {
                    myTCP.SenData(bDaten);
                    for (int i = 0; i < 10; i++)
                    {// to delay for init processing
                        System.Threading.Thread.Sleep(12);
                    }

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT_JOYSTICK command not posted (" + ex.Message + ")", -1, null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("WRITE_INIT_JOYSTICK { Options= " + aINIT_JOYSTICK.Options.ToString() + " XYdiagonal " + aINIT_JOYSTICK.XYDiagonal.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Sends the INIT settings with code 10, passing an explicit one-frame length to SenData.
        /// Returns true on every path, including a failed send.
        /// </summary>
        public bool WRITE_INIT(INIT aINIT)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 10; 
                try
                {
                    myTCP.SenData(bDaten, 0, GetSizeArray());
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT  command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("WRITE_INIT  { X2/Y2/C " + aINIT.Enabling_XY2_C.ToString() + " Speed_Increment " + aINIT.Speed_Increment.ToString() + " SecurityTime " + aINIT.SecurityTime.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Serializes the same INIT2 struct as WRITE_INIT2 and differs only in code 97 and in the
        /// IP and Mask fields it logs.
        /// </summary>
        public bool WRITE_INIT2_LAN(INIT2 aINIT2)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT2);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 97; 
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT2_LAN  command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("WRITE_INIT2_LAN  { IP= " + aINIT2.IP.ToString() + " Mask= " + aINIT2.Mask.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Sends INIT2 with code 56 and logs its options, reference status, debounce time and
        /// plasma values; true on every path.
        /// </summary>
        public bool WRITE_INIT2(INIT2 aINIT2)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT2);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 56; 
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT2  command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options.ToString() + " RefStat= " + aINIT2.StatusReference.ToString() + " Debouncing " + aINIT2.DebouncingTime.ToString() + " PlUp " + aINIT2.PlasmaUp.ToString() + " Down " + aINIT2.PlasmaDown.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Requests the INIT block and copies the reply into a buffer of the INIT struct length, so
        /// a shorter reply leaves trailing fields zero and a longer one makes Array.Copy throw. A
        /// receive exception returns a new INIT instead of raising.
        /// </summary>
        public INIT READ_INIT()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.READ_INIT, "ODCZYTAJ_INIT", "Error: ODCZYTAJ_INIT command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();
                try
                {
                    aByteArray = myTCP.ReceiveData();

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {

                        this.Pic32Command("Error: ODCZYTAJ_INIT command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return new INIT();
                }



                byte[] bDaten = new byte[myINITStructLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);

                INIT aINIT = (INIT)StructByteArray.RawDeserializeEx(bDaten, typeof(INIT));
                return aINIT;

            }
        }
        /// <summary>
        /// Sends INIT_REFERENCE with code 33 and logs each reference field; the result is true on
        /// every path.
        /// </summary>
        public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 33; //WRITE_INIT_REFERENCJA_WEJSCIA
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT_REFERENCJA_WEJSCIA command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("INIT_REFERENCE_INPUTS  { X_Ref= " + aINIT.X_REFERENCE.ToString() + " Y_Ref= " + aINIT.Y_REFERENCE.ToString() + " Z_Ref= " + aINIT.Z_REFERENCE.ToString() + " A_Ref= " + aINIT.A_REFERENCE.ToString() + " B_Ref= " + aINIT.B_REFERENCE.ToString() + " X2_Ref= " + aINIT.X2_REFERENCE.ToString() + " Increment_Slope= " + aINIT.Increment_Slope.ToString() + " Speed_Increment= " + aINIT.Speed_Increment.ToString() + " OpenCloseSwitch= " + aINIT.OpenCloseSwitch.ToString() + " }", bDaten[63], bDaten);
                }

            }
            return true;
        }
        /// <summary>
        /// Decodes the reply as INIT_REFERENCE but sizes the buffer by the INIT struct length from
        /// the constructor, so the deserializer receives exactly that many bytes. A receive
        /// exception returns the default value.
        /// </summary>
        public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.READ_INIT_REFERENCE_INPUT, "ODCZYTAJ_INIT_REFERENCJA_WEJSCIA", "Error: ODCZYTAJ_INIT_REFERENCJA_WEJSCIA command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();
                try
                {
                    aByteArray = myTCP.ReceiveData();

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {

                        this.Pic32Command("Error: READ_INIT_REFERENCJA_WEJSCIA command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return default(INIT_REFERENCE);
                }


                byte[] bDaten = new byte[myINITStructLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);
                INIT_REFERENCE aINIT = (INIT_REFERENCE)StructByteArray.RawDeserializeEx(bDaten, typeof(INIT_REFERENCE));
                return aINIT;

            }
        }
        /// <summary>
        /// A receive exception returns the default value and a null reply a new instance; otherwise
        /// the reply is padded to the M4 read length and decoded.
        /// </summary>
        public Read_Backlash_Status READ_BACKLASH_STATUS()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.BACKLASH_STATUS, "READ_BACKLASH_STATUS", "Error: READ_BACKLASH_STATUS command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();
                try
                {
                    aByteArray = myTCP.ReceiveData();

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {

                        this.Pic32Command("Error: READ_BACKLASH_STATUS command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return default(Read_Backlash_Status);
                }

                if (aByteArray == null)
                {
                    Read_Backlash_Status aRead_Backlash_Status = new Read_Backlash_Status();
                    return aRead_Backlash_Status;
                }

                byte[] bDaten = new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);


                Read_Backlash_Status aRead_Backlash_Status_From_SMC = (Read_Backlash_Status)StructByteArray.RawDeserializeEx(bDaten, typeof(Read_Backlash_Status));
                return aRead_Backlash_Status_From_SMC;

            }
        }
        /// <summary>
        /// Packs the output value, the PWM value and the module into DOPISZ_DANE and sends code 15,
        /// the same code the two-argument SET_RELAY uses; only PWM_spindle differs between them.
        /// Nothing is sent unless the padded frame has exactly the frame size.
        /// </summary>
        public void SET_RELAY(UInt32 aOut, byte aPWMOut, Module aModule)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                    WYJSCIA = aOut,
                    PWM_spindle = aPWMOut,
                    dane_Status = (byte)aModule
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {

                    bDaten[63] = 15; //RELAY (PWM)
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SET_RELAY(PWM) command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("RELAY_OUT(PWM) { PWM = " + aDOPISZ_DANE.PWM_spindle.ToString() + " Out = " + aDOPISZ_DANE.WYJSCIA.ToString() + " }", bDaten[63], bDaten);
                    }
                }
            }
        }
        /// <summary>
        /// Sends the lathe speed, acceleration and direction with code 89 under the same size check
        /// as the relay commands.
        /// </summary>
        public void SET_LATHE(LATHE aLATHE)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aLATHE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 89;
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SET_LATHE command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("SET_LATHE { Speed " + aLATHE.Speed.ToString() + " Acceleration " + aLATHE.Acceleration.ToString() + " Dir " + aLATHE.Direction.ToString() + " }", bDaten[63], bDaten);
                    }
                }
            }
        }
        /// <summary>
        /// aOn chooses between the two codes; the output value and module travel in the same fields
        /// as in SET_RELAY.
        /// </summary>
        public void SET_RELAY_PERMANENTLY(UInt32 aOut, bool aOn, Module aModule)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                    WYJSCIA = aOut,
                    dane_Status = (byte)aModule
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    if (aOn)
                    {
                        bDaten[63] = 87; //Relay-> Out (PERMA ON)
                    }
                    else
                    {
                        bDaten[63] = 88; //Relay-> Out (PERMA OFF)
                    }
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: PERMANENTLY_RELAY_ON command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aDOPISZ_DANE.WYJSCIA.ToString() + " }", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Only WYJSCIA is filled in; the rest of the frame up to the code at index 63 stays zero.
        /// </summary>
        public void GLOBAL_PERMANENTLY_RELAYS_RESET(UInt32 aOut)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                    WYJSCIA = aOut,
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {

                    bDaten[63] = 83; //Global Permanently Reset
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET posted", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Sends a frame that is zero except for code 255 at index 63.
        /// </summary>
        public void ACTIVATION_WITH_DUMMY_COMMAND() 
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {

                    bDaten[63] = 255; //Relay-> Dummy command
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: PERMANENTLY_RELAY_ON command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aDOPISZ_DANE.WYJSCIA.ToString() + " }", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Maps aNumber to a single bit in dane_Status: 1, 2, 3 give 16, 32, 64; 4, 5, 6 give 2, 4,
        /// 8; 7 gives 128; any other number leaves 0. Example: CHANGE_PWM(5) sends dane_Status 4
        /// with code 85.
        /// </summary>
        public void CHANGE_PWM(Byte aNumber)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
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

                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 85; //CHANGE_PWM
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: CHANGE_PWM command not posted", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("CHANGE_PWM { PWM = " + aNumber.ToString() + "}", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Uses the same number-to-bit table as CHANGE_PWM and adds the PWM value in PWM_spindle,
        /// sent with code 9. Example: SET_PWM(200, 2) sends PWM_spindle 200 and dane_Status 32.
        /// </summary>
        public void SET_PWM(byte aPWMOut,Byte aNumber)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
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
                if (aNumber ==6)
                {
                    aDOPISZ_DANE.dane_Status = 8;
                }
                if (aNumber == 7)
                {
                    aDOPISZ_DANE.dane_Status = 128;
                }

                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 9; //SET_PWM
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SET_PWM command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("SET_PWM { PWM = " + aDOPISZ_DANE.PWM_spindle.ToString() + " Number = " + aNumber.ToString() + " }", bDaten[63], bDaten);
                    }
                }

            }
        }
        /// <summary>
        /// Leaves PWM_spindle at zero, unlike the overload that takes aPWMOut, and uses the same
        /// code 15.
        /// </summary>
        public void SET_RELAY(UInt32 aOut, Module aModule)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                    WYJSCIA = aOut,
                    dane_Status = (byte)aModule
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 15; //SET_RELAY
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SET_RELAY command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("RELAY_OUT { Out = " + aDOPISZ_DANE.WYJSCIA.ToString() + " }", bDaten[63], bDaten);
                    }
                }

            }

        }
        /// <summary>
        /// Writes the counter selector into Reset_Absolut_Axis_Counter of aINIT, then sends the
        /// whole INIT with code 17 and an explicit one-frame length; a failed send is reported and
        /// the method returns.
        /// </summary>
        public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
        {
            lock (myThisLock)
            {
                aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 17; 

                try
                {
                    myTCP.SenData(bDaten, 0, GetSizeArray());
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: SET_COUNTER command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter.ToString() + "] X " + aINIT.max_X.ToString() + " X " + aINIT.max_X.ToString() + " Y " + aINIT.max_Y.ToString() + " Z " + aINIT.max_Z.ToString() + " A " + aINIT.max_A.ToString() + " B " + aINIT.max_B.ToString() + " }", bDaten[63], null);
                }
            }
        }
        /// <summary>
        /// Carries the index in the StartSpeed field, as SEND_UPDATE_COMMAND does with its byte
        /// count, and sends code 86.
        /// </summary>
        public void SET_LCOUNTER(UInt32 aIndex)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE
                {
                    StartSpeed = aIndex
                };
                byte[] bDaten = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                if (bDaten.Length == GetSizeArray())
                {
                    bDaten[63] = 86; //SET_LCOUNTER
                    try
                    {
                        myTCP.SenData(bDaten);
                    }
                    catch (Exception ex)
                    {
                        if (this.Pic32Command != null)
                        {
                            this.Pic32Command("Error: SET_LCOUNTER command not posted (" + ex.Message + ").", bDaten[63], null);
                        }
                        return;
                    }
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("SET_LCOUNTER", bDaten[63], bDaten);
                    }
                }

            }

        }
        /// <summary>
        /// Sends the JUST_XY struct with code 64 and logs its Steps value.
        /// </summary>
        public void JustXY(JUST_XY aJUST_XY)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aJUST_XY);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 64; //Justage
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: JustXY command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {

                    this.Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps.ToString() + " }", bDaten[63], null);
                }
            }
        }
        /// <summary>
        /// Fits aBytes into one zeroed frame: shorter input is copied whole with the rest left
        /// zero, longer input is cut at the frame size. Index 63 is then overwritten with code 25,
        /// so any input byte there is replaced. A null aBytes throws on the length check before
        /// anything is sent.
        /// </summary>
        public void WRITE_FLASH(byte[] aBytes)
        {
            lock (myThisLock)
            {

                byte[] bDaten = new byte[GetSizeArray()];
                if (aBytes.Length < bDaten.Length)
                {
                    Array.Copy(aBytes, bDaten, aBytes.Length);
                }
                else
                {
                    Array.Copy(aBytes, bDaten, bDaten.Length);
                }
                bDaten[63] = 25; // blockwrite flash
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_FLASH command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command("FLASH_WRITE", bDaten[63], bDaten);
                }
            }
        }

        /// <summary>
        /// Returns the raw reply frame. A receive exception returns the zeroed frame allocated
        /// beforehand; a null reply is returned as null, and the notification is skipped in that
        /// case.
        /// </summary>
        public byte[] READ_FLASH()
        {
            lock (myThisLock)
            {

                //" Befehlspost " FLASH LESEN
                SEND_COMMAND(Command.FLASH_READ, "READ_FLASH", "Error: READ_FLASH command not posted");

                byte[] aByteArray = new byte[GetSizeArray()];
                try
                {
                    aByteArray = myTCP.ReceiveData();
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: READ_FLASH command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return aByteArray;
                }


                if (this.Pic32Command != null && aByteArray != null)
                {
                    this.Pic32Command("FLASH_READ", aByteArray[63], aByteArray);
                }
                return aByteArray;
            }
        }

        /// <summary>
        /// Sends the laser settings with code 19 and returns true on every path, including a failed
        /// send.
        /// </summary>
        public bool WRITE_INIT_LASER(INIT_LASER aINIT)
        {
            lock (myThisLock)
            {
                byte[] bDaten = StructByteArray.RawSerializeEx(aINIT);
                bDaten = StructByteArray.CopyTo(bDaten, GetSizeArray());
                bDaten[63] = 19;
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: WRITE_INIT_LASER command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return true;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command("|=====> WRITE_INIT_LASER { StartPower= " + aINIT.StartPower.ToString() + " MaxPower= " + aINIT.MaxPower.ToString() + " MaxSpeed= " + aINIT.MaxSpeed.ToString() + " Options= " + aINIT.Options.ToString() + " }", bDaten[63], null);
                }
            }
            return true;
        }
        /// <summary>
        /// Follows READ_INIT, decoding the reply as INIT_LASER from a buffer of the INIT struct
        /// length; a receive exception returns the default value.
        /// </summary>
        public INIT_LASER READ_INIT_LASER()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.LASER_READ_INIT, "READ_INIT_LASER", "Error: READ_INIT_LASER command not posted");

                //Daten  auslesen
                byte[] aByteArray = GetBytesArray();
                try
                {
                    aByteArray = myTCP.ReceiveData();

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {

                        this.Pic32Command("Error: WRITE_INIT_LASER_GRANIT command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return default(INIT_LASER);
                }

                byte[] bDaten = new byte[myINITStructLength]; // Achtung: Fehlerquelle bei Laserregelung <----
                Array.Copy(aByteArray, bDaten, aByteArray.Length);
                INIT_LASER aINIT = (INIT_LASER)StructByteArray.RawDeserializeEx(bDaten, typeof(INIT_LASER));
                return aINIT;

            }
        }

        /// <summary>
        /// Requests live laser values and decodes them from a buffer of the INIT struct length; a
        /// receive exception returns the default value.
        /// </summary>
        public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
        {
            lock (myThisLock)
            {

                SEND_COMMAND(Command.LASER_READ_DATA, "LASER_ODCZYTAJ_DANE", "Error: LASER_ODCZYTAJ_DANE command not posted");


                byte[] aByteArray = GetBytesArray();
                try
                {
                    aByteArray = myTCP.ReceiveData();

                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {

                        this.Pic32Command("Error: LASER_ODCZYTAJ_DANE command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return default(LASER_ODCZYTAJ_DANE);
                }


                byte[] bDaten = new byte[myINITStructLength];
                Array.Copy(aByteArray, bDaten, aByteArray.Length);
                LASER_ODCZYTAJ_DANE aINIT = (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(bDaten, typeof(LASER_ODCZYTAJ_DANE));

                return aINIT;

            }

        }
        /// <summary>
        /// On sends code 23 with byte 0 set to 1; off sends code 24 with the rest of the frame
        /// zero.
        /// </summary>
        public void LASEROn_Off(bool aOn)
        {
            lock (myThisLock)
            {
                byte[] bDaten = new byte[GetSizeArray()];
                if (aOn)
                {
                    bDaten[63] = 23; 
                    bDaten[0] = 1; // = u_char Schalter; in Steuerung auf 1, sonst angeblich Systemabsturz
                }
                else
                {
                    bDaten[63] = 24; 
                }
                try
                {
                    myTCP.SenData(bDaten);
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: LASEROn_Off command not posted (" + ex.Message + ").", bDaten[63], null);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    this.Pic32Command("LASEROn_Off", bDaten[63], null);
                }
            }
        }

        /// <summary>
        /// Returns false only when X, Y, Z, A, B, C, the inputs, the outputs and Speed are all
        /// zero, as in a default ReadData; any single nonzero field gives true, for example all
        /// zero except WEJSCIA 4.
        /// </summary>
        public bool IsConnected(ReadData aODCZYTAJ_DANE)
        {
            if (aODCZYTAJ_DANE.X == 0 && aODCZYTAJ_DANE.Y == 0 && aODCZYTAJ_DANE.Z == 0 &&
                             aODCZYTAJ_DANE.A == 0 && aODCZYTAJ_DANE.B == 0 && aODCZYTAJ_DANE.C == 0
                                              && aODCZYTAJ_DANE.WEJSCIA == 0
                                              && aODCZYTAJ_DANE.WYJSCIA == 0 && aODCZYTAJ_DANE.Speed == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same rule for laser data: false only when PWM duty, PWM period and XY frequency are all
        /// zero.
        /// </summary>
        public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
        {
            if (aLASER_ODCZYTAJ_DANE.Pwm_duty == 0u && aLASER_ODCZYTAJ_DANE.Pwm_period == 0u && aLASER_ODCZYTAJ_DANE.XY_freq == 0u)
            {
                return false;
            }
            return true;
        }
        public void SET_TEST_CON2(TestCommands aTestCommand)
        {
            lock (myThisLock)
            {
                
            }

        }
        /// <summary>
        /// Sends MOVE_ONE_STEP in an otherwise empty frame.
        /// </summary>
        public void JEDEN_KROK()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.MOVE_ONE_STEP, "STEP_MOVE", "Error: STEP_MOVE command not posted");
            }
        }

        /// <summary>
        /// Requests debug job data; the reply is decoded into DEBUG_JOB and passed on only as text
        /// through Pic32Command. Nothing is returned, so without a listener the reply is read and
        /// dropped undecoded.
        /// </summary>
        public void READ_DEBUG_JOB_DATA()
        {
            lock(myThisLock)
            {
                SEND_COMMAND(Command.DEBUG_JOB, "READ_DEBUG_JOB_DATA", "Error: READ_DEBUG_JOB_DATA command not posted");


                byte[] aByteArray = new byte[GetSizeArray()];
                try
                {
                    aByteArray = myTCP.ReceiveData();
                }
                catch (Exception ex)
                {
                    if (this.Pic32Command != null)
                    {
                        this.Pic32Command("Error: READ_DEBUG_JOB_DATA command not posted (" + ex.Message + ").", aByteArray[63], null);
                    }
                    return;
                }
                if (this.Pic32Command != null)
                {
                    DEBUG_JOB aDEBUG_JOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(aByteArray, typeof(DEBUG_JOB));
                    this.Pic32Command("DEBUG_JOB { " + aDEBUG_JOB.ToString() + " }", aByteArray[63], null);
                }
            }
        }

        /// <summary>
        /// Sends CONTINUE_DEBUG_JOB in an otherwise empty frame.
        /// </summary>
        public void CONTINUE_DEBUG_JOB()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.CONTINUE_DEBUG_JOB, "CONTINUE_DEBUG_JOB", "Error: CONTINUE_DEBUG_JOB command not posted");
            }
        }

        /// <summary>
        /// This transport runs over TCP, so it reports false.
        /// </summary>
        public bool IsUSB => false;

        #endregion
    }
}
