/*
 * Emulates the controller over TCP on the loopback interface. A background thread accepts one
 * client at a time and reads fixed-size frames sized by EmulatorSettings. Answer dispatches each
 * frame on its byte 63: it edits the shared status image in EmulatorAdmin, fills the job buffer,
 * or starts and stops the job, manual and switch move objects, which share that same admin. Only
 * read commands write back, always as one frame of the same size padded with zeros. The
 * constructor prepares the flash image and firmware version before the listener starts, so the
 * first client already sees them.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Basics;
using De.Selmerex.SMC5D.Emulator.Move;

namespace De.Selmerex.SMC5D.Emulator
{
    /// <summary>
    /// The program's controller emulator: listens on 127.0.0.1 (a free port) and answers the
    /// frames of Pic32LAN (command code at byte 63) with the Emulator.* classes.
    /// </summary>
    public class Emulator : IDisposable
    {
        /// <summary>
        /// Written over the whole JobMode by SetRunning, so any other bits stored there are dropped
        /// when a move starts.
        /// </summary>
        private const byte C_Running = 4;
        /// <summary>Firmware version times 100 (1.43), as READ_DATA reports it in Update beside the flags 0x6000.</summary>
        private const ushort C_Firmware = 143;
        private readonly EmulatorAdmin myAdmin = new EmulatorAdmin();
        /// <summary>
        /// Filled by WRITE_DATA, emptied by ESC and RESET_DATA, and handed to the job progress on
        /// START.
        /// </summary>
        private readonly JobBuffer myJobBuffer = new JobBuffer();
        private readonly JobProgress myJobProgress;
        private readonly ManualMove myManualMove;
        private readonly MoveToFromSwitch myMoveToFromSwitch;
        private readonly TcpListener myListener;
        private readonly byte[] myFlash;
        /// <summary>
        /// Kept so Dispose can close the current connection and end the blocking read in Listen.
        /// </summary>
        private TcpClient myClient;
        /// <summary>
        /// True from WRITE_DATA until END_LOAD, ESC or RESET_DATA; only while it is set can
        /// READ_DATA ask for more job data.
        /// </summary>
        private bool myLoading;
        private bool myDisposed;

        public Emulator()
        {
            // All three move objects get the same admin, so their status changes appear in the
            // next READ_DATA reply.
            myJobProgress = new JobProgress(myAdmin);
            myManualMove = new ManualMove(myAdmin);
            myMoveToFromSwitch = new MoveToFromSwitch(myAdmin);
            // The flash holds the emulator's serial number in the program's form for a controller
            // without licence (no licence flag, no trial, no dates that are still valid).
            myFlash = new byte[myAdmin.EmulatorSettings.GetBufferSize()];
            // The encrypted text is copied to the start of the frame-sized flash, and the
            // remaining bytes stay zero; FLASH_READ returns the whole array.
            byte[] aText = new License.Crypto().Encrypting(Connector.C_EmulatorSn + "-00110210140212-000000000000-0000");
            Array.Copy(aText, myFlash, aText.Length);
            // ReadData is a struct returned by value, so each change copies it, edits the copy and
            // stores it back; assigning a field through the property directly would not compile.
            ReadData aRD = myAdmin.ReadData;
            aRD.Update = C_Firmware;
            myAdmin.ReadData = aRD;
            // Port 0 lets the system pick a free port, which Port reads back from LocalEndpoint
            // after Start.
            myListener = new TcpListener(IPAddress.Loopback, 0);
            myListener.Start();
            // A background thread does not keep the process alive; Listen runs until Dispose sets
            // myDisposed.
            Thread aThread = new Thread(Listen) { IsBackground = true, Name = "De.Selmerex.SMC5D.Emulator.Emulator, Listen()" };
            aThread.Start();
        }

        public string IP => IPAddress.Loopback.ToString();

        public int Port => ((IPEndPoint)myListener.LocalEndpoint).Port;

        /// <summary>
        /// True, when a job pause goes on without the operator.
        /// </summary>
        public bool Continue
        {
            get { return myAdmin.Continue; }
            set { myAdmin.Continue = value; }
        }

        /// <summary>
        /// Sets or clears only the bits of aInput in the chosen module's input register; modules
        /// other than Mod1 to Mod5 use WEJSCIA. Example: register 0b0101, input 0b0100, aOn false
        /// gives 0b0001.
        /// </summary>
        public void SetInput(Input aInput, Module aModule, bool aOn)
        {
            ReadData aRD = myAdmin.ReadData;
            uint aIn = GetInputs(aRD, aModule);
            aIn = aOn ? aIn | (uint)aInput : aIn & ~(uint)aInput;
            switch (aModule)
            {
                case Module.Mod1InOut: aRD.InputsMod1 = aIn; break;
                case Module.Mod2InOut: aRD.InputsMod2 = aIn; break;
                case Module.Mod3InOut: aRD.InputsMod3 = aIn; break;
                case Module.Mod4InOut: aRD.InputsMod4 = aIn; break;
                case Module.Mod5InOut: aRD.InputsMod5 = aIn; break;
                default: aRD.WEJSCIA = aIn; break;
            }
            myAdmin.ReadData = aRD;
        }

        /// <summary>
        /// Reads the same register that SetInput writes, chosen by the same module mapping.
        /// </summary>
        public bool IsInputOn(Input aInput, Module aModule)
        {
            return ControlByte.IsOne((uint)aInput, GetInputs(myAdmin.ReadData, aModule));
        }

        /// <summary>
        /// The flag is set first so the listen loop ends. Stopping the listener makes a pending
        /// AcceptTcpClient throw, and closing the client makes a pending Read fail. Then any
        /// running moves are stopped.
        /// </summary>
        public void Dispose()
        {
            myDisposed = true;
            myListener.Stop();
            myClient?.Close();
            Stop();
        }

        private static uint GetInputs(ReadData aRD, Module aModule)
        {
            switch (aModule)
            {
                case Module.Mod1InOut: return aRD.InputsMod1;
                case Module.Mod2InOut: return aRD.InputsMod2;
                case Module.Mod3InOut: return aRD.InputsMod3;
                case Module.Mod4InOut: return aRD.InputsMod4;
                case Module.Mod5InOut: return aRD.InputsMod5;
            }
            return aRD.WEJSCIA;
        }

        /// <summary>
        /// Serves one client at a time, as the controller does.
        /// </summary>
        private void Listen()
        {
            // Any exception, such as a dropped connection, is swallowed. The client is closed and
            // the loop waits for the next connection unless disposed.
            while (!myDisposed)
            {
                try
                {
                    myClient = myListener.AcceptTcpClient();
                    using (NetworkStream aStream = myClient.GetStream())
                    {
                        byte[] aFrame = new byte[myAdmin.EmulatorSettings.GetBufferSize()];
                        // Frames are answered strictly in order; the connection ends when Read
                        // returns false at end of stream.
                        while (Read(aStream, aFrame))
                        {
                            Answer(aStream, aFrame);
                        }
                    }
                }
                catch (Exception)
                {
                }
                myClient?.Close();
            }
        }

        /// <summary>
        /// A TCP read may return fewer bytes than asked, so this loops until the buffer is full. It
        /// returns false if the stream ends first, and the partial frame is then discarded.
        /// </summary>
        private static bool Read(NetworkStream aStream, byte[] aBuffer)
        {
            int aOffset = 0;
            while (aOffset < aBuffer.Length)
            {
                int aRead = aStream.Read(aBuffer, aOffset, aBuffer.Length - aOffset);
                if (aRead <= 0)
                {
                    return false;
                }
                aOffset += aRead;
            }
            return true;
        }

        /// <summary>
        /// Always writes exactly one frame. A byte array is copied and cut to the frame length, a
        /// struct is serialized into the start of the frame, and null yields an all-zero frame.
        /// </summary>
        private void Reply(NetworkStream aStream, object aStruct)
        {
            byte[] aReply = new byte[myAdmin.EmulatorSettings.GetBufferSize()];
            if (aStruct is byte[] aBytes)
            {
                Array.Copy(aBytes, aReply, Math.Min(aBytes.Length, aReply.Length));
            }
            else if (aStruct != null)
            {
                byte[] aData = StructByteArray.RawSerializeEx(aStruct);
                Array.Copy(aData, aReply, aData.Length);
            }
            aStream.Write(aReply, 0, aReply.Length);
        }

        /// <summary>
        /// Lays T over the start of the received frame, so T's fields are taken from the frame's
        /// leading bytes.
        /// </summary>
        private T Get<T>(byte[] aFrame)
        {
            return (T)StructByteArray.RawDeserializeEx(aFrame, typeof(T));
        }

        /// <summary>
        /// Stops the job, manual and switch moves, in that order.
        /// </summary>
        private void Stop()
        {
            myJobProgress.Abort();
            myManualMove.Stop();
            myMoveToFromSwitch.Abort();
        }

        private void SetRunning()
        {
            ReadData aRD = myAdmin.ReadData;
            aRD.JobMode = C_Running;
            myAdmin.ReadData = aRD;
        }

        /// <summary>
        /// Codes not listed are ignored and get no reply, as do all the commands that only change
        /// state.
        /// </summary>
        private void Answer(NetworkStream aStream, byte[] aFrame)
        {
            ReadData aRD;
            switch (aFrame[63])
            {
                case 0x01: // ESC
                    Stop();
                    myJobBuffer.Reset();
                    myLoading = false;
                    break;
                // Codes 0x45 to 0x47 start the job the same way as START.
                case 0x02: // START
                case 0x45:
                case 0x46:
                case 0x47:
                    SetRunning();
                    myJobProgress.Start(myJobBuffer);
                    break;
                // Stops manual and switch moves only; a running job goes on.
                case 0x03: // MOVE_MANUALLY_STOP
                    myManualMove.Stop();
                    myMoveToFromSwitch.Abort();
                    break;
                case 0x04: // STOP_JOB
                    myJobProgress.Abort();
                    break;
                case 0x05: // READ_DATA
                    aRD = myAdmin.ReadData;
                    // The Next flag is added to the reply copy only, so the stored JobMode stays
                    // unchanged.
                    if (myLoading && myJobBuffer.NextNeededData())
                    {
                        aRD.JobMode |= (ushort)ControlByte.JobMode.Next;
                    }
                    Reply(aStream, aRD);
                    break;
                case 0x06: // WRITE_DATA: the job buffer follows the command
                    // The job data arrives as a second block of C_CACHE_SIZE_M4 bytes right after
                    // the command frame. If the stream ends before that block is complete, nothing
                    // is added and loading is not started.
                    byte[] aBuffer = new byte[Pic32Buffer.C_CACHE_SIZE_M4];
                    if (Read(aStream, aBuffer))
                    {
                        myJobBuffer.Add(aBuffer);
                        myLoading = true;
                    }
                    break;
                case 0x07: // RESET_DATA
                    myJobBuffer.Reset();
                    myLoading = false;
                    break;
                case 0x08: // SPEED_CHANGE
                    myAdmin.SpeedChangePercent = (int)Get<DOPISZ_DANE>(aFrame).Speed;
                    break;
                case 0x09: // PWM
                    aRD = myAdmin.ReadData;
                    aRD.PWM_spindle = Get<DOPISZ_DANE>(aFrame).PWM_spindle;
                    myAdmin.ReadData = aRD;
                    break;
                case 0x0A: // INIT
                    myAdmin.SMC5DSettings.INIT = Get<INIT>(aFrame);
                    break;
                case 0x0B: // READ_INIT
                    Reply(aStream, myAdmin.SMC5DSettings.INIT);
                    break;
                case 0x0C: // MOVE_MANUALLY
                    SetRunning();
                    myManualMove.Move(Get<DOPISZ_DANE>(aFrame));
                    break;
                case 0x0D: // MOVE_TO_REF_SWITCH
                    SetRunning();
                    myMoveToFromSwitch.ToRefSwitch(Get<JAZDA_NA_I_OD_LACZNIKA>(aFrame));
                    break;
                case 0x0E: // MOVE_FROM_REF_SWITCH
                    SetRunning();
                    myMoveToFromSwitch.FromRefSwitch(Get<JAZDA_NA_I_OD_LACZNIKA>(aFrame));
                    break;
                case 0x24: // MOVE_TO_SWITCH
                    SetRunning();
                    myMoveToFromSwitch.ToSwitch(Get<JAZDA_NA_I_OD_LACZNIKA>(aFrame));
                    break;
                case 0x25: // MOVE_FROM_SWITCH
                    SetRunning();
                    myMoveToFromSwitch.FromSwitch(Get<JAZDA_NA_I_OD_LACZNIKA>(aFrame));
                    break;
                case 0x0F: // RELAY_ON
                    // The relay frame brings the spindle PWM and the outputs together. dane_Status
                    // picks the module; for example, WYJSCIA 0x3F sent to Mod1 is stored as 0x20.
                    DOPISZ_DANE aRelay = Get<DOPISZ_DANE>(aFrame);
                    aRD = myAdmin.ReadData;
                    aRD.PWM_spindle = aRelay.PWM_spindle;
                    SetOutputs(ref aRD, (Module)aRelay.dane_Status, aRelay.WYJSCIA);
                    myAdmin.ReadData = aRD;
                    break;
                case 0x11: // SET_COUNTER
                    SetCounter(Get<INIT>(aFrame));
                    break;
                case 0x12: // END_LOAD
                    myLoading = false;
                    // EndData tells the buffer that no more data will follow.
                    myJobBuffer.EndData = true;
                    break;
                case 0x14: // LASER_READ_INIT
                case 0x15: // LASER_READ_DATA
                case 0x30: // DEBUG_JOB
                case 0x50: // BACKLASH_STATUS
                case 0x63: // READ_SD
                    // These reads are answered with an all-zero frame.
                    Reply(aStream, null);
                    break;
                case 0x20: // FLASH_READ
                    Reply(aStream, myFlash);
                    break;
                case 0x21: // INIT_REFERENCE_INPUT: a free opener (OpenCloseSwitch, the program's default) reads on
                    myAdmin.SMC5DSettings.INIT_REFERENCE = Get<INIT_REFERENCE>(aFrame);
                    aRD = myAdmin.ReadData;
                    aRD.WEJSCIA |= myAdmin.SMC5DSettings.INIT_REFERENCE.OpenCloseSwitch;
                    myAdmin.ReadData = aRD;
                    break;
                case 0x22: // READ_INIT_REFERENCE_INPUT
                    Reply(aStream, myAdmin.SMC5DSettings.INIT_REFERENCE);
                    break;
                case 0x23: // MOVE_MANUALLY_STEP
                    // Unlike MOVE_MANUALLY, this leaves JobMode as it is.
                    myManualMove.StepMove(Get<DOPISZ_DANE>(aFrame));
                    break;
                case 0x28: // JOB_CONTINUE
                    aRD = myAdmin.ReadData;
                    aRD.Options = ControlByte.Reset((byte)OPTIONS.CONTINUE, aRD.Options);
                    myAdmin.ReadData = aRD;
                    break;
                case 0x38: // INIT2
                    myAdmin.SMC5DSettings.INIT2 = Get<INIT2>(aFrame);
                    break;
                case 0x40: // JUSTXY
                    SetRunning();
                    // A new JUSTXYProgress is started for each request and not held in a field, so
                    // Stop reaches only the three move objects above.
                    new JUSTXYProgress().Start(myAdmin);
                    break;
                case 0x53: // GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET
                    // The mask clears the given bits in all six permanent registers, whatever the
                    // module; for example, WYJSCIA 0x3 clears bits 0 and 1 everywhere.
                    uint aMask = ~Get<DOPISZ_DANE>(aFrame).WYJSCIA;
                    aRD = myAdmin.ReadData;
                    aRD.PermanentOutputs0 &= aMask;
                    aRD.PermanentOutputs1 &= aMask;
                    aRD.PermanentOutputs2 &= aMask;
                    aRD.PermanentOutputs3 &= aMask;
                    aRD.PermanentOutputs4 &= aMask;
                    aRD.PermanentOutputs5 &= aMask;
                    myAdmin.ReadData = aRD;
                    break;
                case 0x57: // PERMANENTLY_RELAY_ON
                case 0x58: // PERMANENTLY_RELAY_OFF
                    // 0x57 sets the bits and 0x58 clears them.
                    SetPermanent(Get<DOPISZ_DANE>(aFrame), aFrame[63] == 0x57);
                    break;
            }
        }

        /// <summary>
        /// Takes the status by ref so the caller's copy is changed before it is stored back.
        /// </summary>
        private static void SetOutputs(ref ReadData aRD, Module aModule, uint aOut)
        {
            switch (aModule)
            {
                case Module.Mod1InOut: aRD.OutputsMod1 = aOut & ~0x1Fu; break;
                case Module.Mod2InOut: aRD.OutputsMod2 = aOut & ~0x1Fu; break;
                case Module.Mod3InOut: aRD.OutputsMod3 = aOut & ~0x1Fu; break;
                case Module.Mod4InOut: aRD.OutputsMod4 = aOut & ~0x1Fu; break;
                case Module.Mod5InOut: aRD.OutputsMod5 = aOut & ~0x1Fu; break;
                default: aRD.WYJSCIA = aOut; break;
            }
        }

        /// <summary>
        /// Modules 1 to 5 map to PermanentOutputs1 to 5, and any other value to PermanentOutputs0.
        /// Example: PermanentOutputs2 = 0x5 with aOut = 0x4 and aOn false gives 0x1.
        /// </summary>
        private void SetPermanent(DOPISZ_DANE aData, bool aOn)
        {
            ReadData aRD = myAdmin.ReadData;
            uint aOut = aData.WYJSCIA;
            switch ((Module)aData.dane_Status)
            {
                case Module.Mod1InOut: aRD.PermanentOutputs1 = aOn ? aRD.PermanentOutputs1 | aOut : aRD.PermanentOutputs1 & ~aOut; break;
                case Module.Mod2InOut: aRD.PermanentOutputs2 = aOn ? aRD.PermanentOutputs2 | aOut : aRD.PermanentOutputs2 & ~aOut; break;
                case Module.Mod3InOut: aRD.PermanentOutputs3 = aOn ? aRD.PermanentOutputs3 | aOut : aRD.PermanentOutputs3 & ~aOut; break;
                case Module.Mod4InOut: aRD.PermanentOutputs4 = aOn ? aRD.PermanentOutputs4 | aOut : aRD.PermanentOutputs4 & ~aOut; break;
                case Module.Mod5InOut: aRD.PermanentOutputs5 = aOn ? aRD.PermanentOutputs5 | aOut : aRD.PermanentOutputs5 & ~aOut; break;
                default: aRD.PermanentOutputs0 = aOn ? aRD.PermanentOutputs0 | aOut : aRD.PermanentOutputs0 & ~aOut; break;
            }
            myAdmin.ReadData = aRD;
        }

        /// <summary>
        /// Sets the position counters chosen by Reset_Absolut_Axis_Counter to the max_* values.
        /// </summary>
        private void SetCounter(INIT aInit)
        {
            ReadData aRD = myAdmin.ReadData;
            // Each Counter flag set in Reset_Absolut_Axis_Counter selects one axis, and the axes
            // not selected keep their counts. Example: X and Z set gives X = max_X and Z = max_Z.
            Counter aCounter = (Counter)aInit.Reset_Absolut_Axis_Counter;
            if ((aCounter & Counter.X) != 0) aRD.X = aInit.max_X;
            if ((aCounter & Counter.Y) != 0) aRD.Y = aInit.max_Y;
            if ((aCounter & Counter.Z) != 0) aRD.Z = aInit.max_Z;
            if ((aCounter & Counter.A) != 0) aRD.A = aInit.max_A;
            if ((aCounter & Counter.B) != 0) aRD.B = aInit.max_B;
            if ((aCounter & Counter.C) != 0) aRD.C = aInit.max_C;
            myAdmin.ReadData = aRD;
        }
    }
}
