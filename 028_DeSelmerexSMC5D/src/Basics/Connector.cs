/*
 * Connector drives one motion controller over USB or LAN through an IPic32 transport and keeps a
 * local mirror of the controller's last data record. A thread-pool timer calls CheckStatus, which
 * runs UpdateAllData. While the status is NotFound, that method connects, seeds the position
 * counters and writes all settings. Once connected, it reads the record through DataReadAndSet,
 * copies it into SMCSettings.GlobPosition and raises the input, output, job, key and status
 * events. Callers are expected to Load or set settings first, then Enable, and later Disable. Stop
 * and Continue freeze and resume polling, while a JobSim, when set, supplies positions instead of
 * the hardware.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Threading;

using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.License;
using De.Selmerex.SMC5D.Move;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Basics
{
    //--------------------------------------------------------------------------------------------------
    public class Connector
    {
        //------------------------------------------------------------------------------------
        #region delegate for Event-Handler

        public delegate void InputStatusDelegate(Object aConnector);
        public delegate void OutputStatusDelegate(Object aConnector);
        public delegate void ConnectorStatusDelegate(SMCStatus aStatus, Object aConnector);
        public delegate void JobStatusDelegate(bool aRun);
        public delegate void JoystickKeyDelegate(HardwareKey aJoystickKey, Object aConnector);
        public delegate void HandWheelKeyDelegate(HardwareKey aHandWheelKey, Object aConnector);
        public delegate void HandWheelPotentiometerDelegate(byte aPotentiometerPercent, Object aConnector);

        #endregion
        //------------------------------------------------------------------------------------
        #region Event-Handler

        public event JobStatusDelegate JobStatusChanged;
        public event ConnectorStatusDelegate ConnectorStatus;
        public event OutputStatusDelegate OutputChanged;
        public event InputStatusDelegate InputChanged;
        /// <summary>
        /// HandWheelPotentiometer reports a speed percentage from 0 to 100. It is taken from the
        /// potentiometer, or built up step by step from encoder buttons.
        /// </summary>
        public event HandWheelPotentiometerDelegate HandWheelPotentiometer;
        public event HandWheelKeyDelegate HandWheelKeyPressed;
        public event JoystickKeyDelegate JoystickKeyPressed;

        #endregion
        //------------------------------------------------------------------------------------
        #region private Member

        private const int C_Interval = 100;
        /// <summary>
        /// These are bit masks tested against the JobMode word of the read data. For example, IsRun
        /// checks C_JobRun (4) and IsMoveByHandwheel checks C_MoveByHandwheel (8).
        /// </summary>
        internal const int C_NextNeededData = 1;
        internal const int C_Pause = 2;
        internal const int C_JobRun = 4;
        internal const int C_MoveByHandwheel = 8;
        internal const int C_JobEnd = 16;
        private const uint C_AllInputsCon2 = 255u;

        /// <summary>
        /// The live settings object. DataReadAndSet writes the polled positions, I/O words and keys
        /// into its GlobPosition, so readers of GlobPosition see the latest poll.
        /// </summary>
        SMCSettings mySMCSettings = new SMCSettings();
        /// <summary>
        /// The serial number. It is set by Enable(aSN) and replaced by RefreshSN. An empty value is
        /// shown as "?" by the SN property.
        /// </summary>
        string mySN = "?";
        SMCStatus mySMCStatus = SMCStatus.NotFound;
        /// <summary>
        /// The last status handed to ConnectorStatus subscribers. SendStatus compares against it so
        /// that each reportable change is sent only once.
        /// </summary>
        SMCStatus myLastSMCStatus = SMCStatus.NotFound;
        /// <summary>
        /// ThisLock serialises transport switching in Reconnect, Enable and Disable. It is separate
        /// from myThisLock, which only guards the re-entrancy flag in CheckStatus.
        /// </summary>
        private readonly Object ThisLock = new Object();
        private SMCLic mySMCLic;
        bool myReferenceCreated = false;

        /// <summary>
        /// myPic32 is the active transport. It always points at either myPic32USB or myPic32Lan,
        /// and those two fields keep the concrete objects so the LAN object can be reused.
        /// </summary>
        private IPic32 myPic32;
        private Pic32USB myPic32USB;
        private Pic32LAN myPic32Lan;
        private int myVersion = 0;
        /// <summary>
        /// While myStop is true, polling and RefreshData do nothing, and the GlobPosition getter
        /// returns the last cached position.
        /// </summary>
        private bool myStop = false;
        /// <summary>
        /// myEnableStarted is false until the first Enable after construction or Disable. That
        /// first Enable forces the full connect sequence by setting the status to NotFound.
        /// </summary>
        private bool myEnableStarted = false;

        /// <summary>
        /// There is one change tracker per I/O word: the base controller plus modules 1 to 5. Each
        /// tracker is asked with InputRequestSettings.RequestCount whether its word has changed.
        /// </summary>
        InputChanged myInputChanged = new InputChanged();
        InputChanged myInputMod1Changed = new InputChanged();
        InputChanged myInputMod2Changed = new InputChanged();
        InputChanged myInputMod3Changed = new InputChanged();
        InputChanged myInputMod4Changed = new InputChanged();
        InputChanged myInputMod5Changed = new InputChanged();
        OutputChanged myOutputChanged = new OutputChanged();
        OutputChanged myOutputMod1Changed = new OutputChanged();
        OutputChanged myOutputMod2Changed = new OutputChanged();
        OutputChanged myOutputMod3Changed = new OutputChanged();
        OutputChanged myOutputMod4Changed = new OutputChanged();
        OutputChanged myOutputMod5Changed = new OutputChanged();

        /// <summary>
        /// TimerState holds the timer and a Stopped flag. UpdateAllData checks the flag, so a tick
        /// that is already queued when StopTimer runs is ignored.
        /// </summary>
        TimerState myTimerState = new TimerState();
        Object myThisLock = new Object();

        /// <summary>
        /// myLastSpeed holds the last raw potentiometer byte. myLastSpeedPercent holds the last
        /// reported percentage, which is also the running value that encoder steps add to or
        /// subtract from.
        /// </summary>
        byte myLastSpeed = 0;
        byte myLastSpeedPercent = 0;
        byte myLastPressedHardwareKey = 0;
        /// <summary>
        /// This latches whether the handwheel last reported Encoder or Potentiometer mode. That
        /// mode decides how later SpeedPercent bytes are read.
        /// </summary>
        HardwareKey myEndcoderPotentiometer;
        Job myJob;
        /// <summary>
        /// Re-entrancy flag for CheckStatus. It lets a tick that overlaps a slow previous tick
        /// return at once.
        /// </summary>
        bool myIsCheckingStatus = false;
        /// <summary>
        /// When set, the simulated job supplies the data record. UpdateAllData then skips hardware
        /// polling, and the GlobPosition getter copies the simulation's data.
        /// </summary>
        JobSim myJobSim;
        string myLogPath = "";

        Crypto myCrypto = new Crypto();

        AutoLimitingMotorCurrent myAutoLimitingMotorCurrent;

        bool myDebugJob = false;
        bool myJobTestMode = false;
        bool myJobCompression = true;
        bool myCreateJobTestFiles = false;
        /// <summary>
        /// When the serial number equals this value, IsEmulator reports true. The value is exactly
        /// 15 characters, which is the length RefreshSN keeps.
        /// </summary>
        public const string C_EmulatorSn = "99-1111-1111111";
        String myTestDataDir = "c:\\Temp\\";
        /// <summary>
        /// This mirrors the last observed run bit, so JobStatusChanged fires only on transitions.
        /// </summary>
        private bool myLastRunStatus = false;
        /// <summary>
        /// When true, CheckStatus skips UpdateAllData entirely, so no automatic connect or data
        /// read happens.
        /// </summary>
        bool myIgnoreAutoConnect = false;
        string myConfigFile = "";
        Output myLockedOutputs;
        /// <summary>
        /// The most recent data record read from the controller or the simulation. Nearly every
        /// status query in this class reads its fields.
        /// </summary>
        ReadData myOdczytajDane;

        #endregion
        //------------------------------------------------------------------------------------
        #region Constructor

        public Connector()
        {
            myLogPath = "";
            mySMCLic = new SMCLic(this, null);
            myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
            myEnableStarted = false;
        }

        public Connector(string aLogPath)
        {
            myLogPath = aLogPath;
            mySMCLic = new SMCLic(this, null);
            myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
            myEnableStarted = false;
        }

        /// <summary>
        /// The free serial list is passed to SMCLic only. SetSettings can later replace that
        /// license object.
        /// </summary>
        public Connector(string aLogPath, string[] aFreeSnList)
        {
            myLogPath = aLogPath;
            mySMCLic = new SMCLic(this, aFreeSnList);
            myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
            myEnableStarted = false;
        }
        #endregion
        //------------------------------------------------------------------------------------
        #region Connector

        /// <returns>True, if possible.</returns>
        public bool Reconnect()
        {
            bool aRet = false;

            StopTimer();

            lock (ThisLock)
            {
                if (myPic32 == null)
                {
                    return false;
                }

                if (mySMCSettings != null)
                {
                    // For USB, a new Pic32USB is made only when the current transport is not USB,
                    // and it is made without a serial number. An existing USB transport is kept as
                    // it is.
                    if (mySMCSettings.ConnectionByUSB)
                    {
                        if (!myPic32.IsUSB)
                        {
                            // The status is None while the old link is disconnected, then
                            // NotFound. The NotFound state makes UpdateAllData call CONNECT on the
                            // new transport.
                            Enabled = false;
                            mySMCStatus = SMCStatus.None;
                            myPic32.DIS_CONNECT();
                            myPic32USB = new Pic32USB(mySMCSettings.Usb);
                            myPic32 = myPic32USB;
                            mySMCStatus = SMCStatus.NotFound;
                            aRet = true;
                        }
                    }
                    else
                    {
                        if (myPic32Lan != null)
                        {
                            // A LAN transport is rebuilt only when the host name or port differs
                            // from the settings, or when the current transport is USB. Otherwise
                            // the connection is left untouched and the method returns false.
                            if ((mySMCSettings.Lan.Hostname != myPic32Lan.Hostname)
                               || (mySMCSettings.Lan.Port != myPic32Lan.ConnectPort)
                               || myPic32.IsUSB)
                            {
                                Enabled = false;
                                mySMCStatus = SMCStatus.None;
                                myPic32.DIS_CONNECT();
                                if (myPic32Lan == null)
                                {
                                    myPic32Lan = new Pic32LAN(mySMCSettings);
                                }
                                myPic32 = myPic32Lan;
                                mySMCStatus = SMCStatus.NotFound;
                                aRet = true;
                            }
                        }
                        else
                        {
                            // This is the first use of LAN. The object is created and selected
                            // without disconnecting anything, and the method still returns false.
                            if (myPic32Lan == null)
                            {
                                myPic32Lan = new Pic32LAN(mySMCSettings);
                            }
                            myPic32 = myPic32Lan;
                        }
                    }
                }
            }
            // The expected counter values are recalculated from the reference corner before
            // polling resumes.
            ResetCounters();
            StartTimer();
            return aRet;
        }
        //------------------------------------------------------------------------------------
        public void SetSettings(GlobPosition aGlobPosition, string[] aFreeSnList)
        {
            mySMCSettings.GlobPosition = aGlobPosition;
            mySMCLic = new SMCLic(this, aFreeSnList);
        }
        //------------------------------------------------------------------------------------
        public bool Load(string aFile)
        {
            myConfigFile = aFile;
            mySMCSettings = SMCSettings.Load(myConfigFile);

            if (mySMCSettings == null)
            {
                mySMCSettings = new SMCSettings();
                Reconnect();
                return false;
            }
            return true;
        }
        //------------------------------------------------------------------------------------
        public bool ReferenceCreated
        {
            get
            {
                return myReferenceCreated;
            }
            // Only a real change is sent to the controller. An INIT2 copy carrying the current
            // JobTestMode and the new flag is written at once, which requires a transport to
            // exist.
            set
            {
                if (myReferenceCreated != value)
                {
                    myReferenceCreated = value;
                    INIT2 aInit2 = mySMCSettings.GetCopyOfINIT2Struct(JobTestMode, ReferenceCreated);
                    myPic32.WRITE_INIT2(aInit2);
                }
            }
        }
        //------------------------------------------------------------------------------------
        public SMCStatus Status
        {
            // The getter also updates the stored status. A set run bit forces Run. When the run
            // bit clears after Run, the status becomes Ready. All other states, such as Abort or
            // NotFound, are kept as they are.
            get
            {
                if (IsRun())
                {
                    mySMCStatus = SMCStatus.Run;
                }
                else
                {
                    if (mySMCStatus == SMCStatus.Run)
                    {
                        mySMCStatus = SMCStatus.Ready;
                    }
                }

                return mySMCStatus;
            }
        }
        //------------------------------------------------------------------------------------
        public double AD1Volt
        {
            // This converts the raw AD1 reading with a full scale of 6.6 V over 512 counts on
            // SMC5D_M4, or over 1024 counts on other types. Both results are rounded to two
            // decimals. For example, a raw value of 256 on M4 gives 256*6.6/512 = 3.3 V.
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD1 * 6.6 / 512, 2);
                }
                else
                {
                    return Math.Round(ODCZYTAJ_DANE.AD1 * 6.6 / 1024, 2);
                }
            }
        }

        public double AD2Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD2 * 6.6 / 512, 2);
                }
                else
                {
                    return Math.Round(ODCZYTAJ_DANE.AD2 * 6.6 / 1024, 2);
                }
            }
        }

        public double AD3Volt
        {
            // The AD3 to AD8, supply and DA readings exist only on SMC5D_M4. Other controller
            // types return 0. All of them use the same 6.6/512 scaling.
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD3 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AD4Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD4 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AD5Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD5 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AD6Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD6 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AD7Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD7 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double AD8Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.AD8 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double U33Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.U33 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double U50Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.U50 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double U24Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.U24 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA1Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA1 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }

        }
        public double DA2Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA2 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA3Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA3 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA4Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA4 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA5Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA5 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA6Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA6 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA7Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA7 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }

        public double DA8Volt
        {
            get
            {
                if (mySMCSettings.SMCType == SMC.SMC5D_M4)
                {
                    return Math.Round(ODCZYTAJ_DANE.DA8 * 6.6 / 512, 2);
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion
        //------------------------------------------------------------------------------------
        #region Version, ControllerName, Type

        public int Version
        {
            get
            {
                if (!Enabled)
                {
                    return -1;
                }
                return myVersion;
            }
        }

        //------------------------------------------------------------------------------------
        public string GetControllerName()
        {
            string aRet = "";
            switch (GetControllerType())
            {
                case 1:
                    aRet = "smc5d-p32";
                    break;
                case 2:
                    aRet = "smc5d-m4 lan";
                    break;
                case 3:
                    aRet = "smc5d-m4 pro";
                    break;
                case -1:
                    return "";
            }

            if (IsEmulator())
            {
                aRet = "Emulator (" + aRet + ")";
            }

            return aRet;
        }
        //------------------------------------------------------------------------------------
        public int GetControllerType()
        {
            int aRet = -1;

            if (!Enabled)
            {
                return -1;
            }
            if ((0x8000 & myOdczytajDane.Version) == 0x8000) 
            {
                aRet = 3; 
            }
            else if ((0x4000 & myOdczytajDane.Version) == 0x4000)
            {
                aRet = 2;
            }
            else
            {
                aRet = 1;
            }

            if (IsEmulator())
            {
                aRet = 10;
            }

            return aRet;
        }
        //------------------------------------------------------------------------------------
        public bool Is6AxesFirmwareVersion()
        {
            if((0x0010 & myOdczytajDane.Version) == 0x0010)
            {
                return true;
            }
            return false;
        }

        //------------------------------------------------------------------------------------
        public ushort FirmwareVersion { get; protected set; }

        #endregion
        //------------------------------------------------------------------------------------
        #region Position, Speed

        public GlobPosition GlobPosition
        {
            // With a simulation active, the getter pulls the simulation's data record into
            // myOdczytajDane and copies the axis positions and the line index into the settings.
            // Without one, it returns what the last hardware poll stored. While stopped, it
            // returns the cached position unchanged.
            get
            {
                if (myStop)
                {
                    return mySMCSettings.GlobPosition;
                }
                if (myJobSim != null)
                {
                    myOdczytajDane = myJobSim.OdczytajDane;
                    mySMCSettings.GlobPosition.X = myOdczytajDane.X;
                    mySMCSettings.GlobPosition.Y = myOdczytajDane.Y;
                    mySMCSettings.GlobPosition.Z = myOdczytajDane.Z;
                    mySMCSettings.GlobPosition.A = myOdczytajDane.A;
                    mySMCSettings.GlobPosition.B = myOdczytajDane.B;
                    mySMCSettings.GlobPosition.C = myOdczytajDane.C;
                    mySMCSettings.GlobPosition.LineIndex = myOdczytajDane.L_Wekt;
                }
                return mySMCSettings.GlobPosition;
            }
            set
            {
                mySMCSettings.GlobPosition = value;
            }
        }
        //------------------------------------------------------------------------------------
        public uint CurrentSpeed
        {
            // This converts the speed from the current position record into the controller's
            // period value at SMCSettings.PicFreq. Reading GlobPosition here also refreshes the
            // data from a simulation when one is active.
            get
            {
                return Pic32Speed.GetPicPeriodSpeed(this.GlobPosition.Speed, SMCSettings.PicFreq);
            }
        }
        //------------------------------------------------------------------------------------
        public uint MaxSpeed
        {
            // This picks the highest configured top speed among the active axes, starting from the
            // XY maximum. Each later axis replaces the result only if its own maximum exceeds the
            // running value. For example, with an XY maximum of 100 and Z on with 150, the Z
            // figure is used. The speed value found is returned plus one.
            get
            {
                uint aRet = 0;
                Speed aSpeed = new Speed(mySMCSettings);
                double aMaxSpeed = mySMCSettings.MaximumSpeedXY;

                if (mySMCSettings.AxisX.On || mySMCSettings.AxisY.On)
                {
                    aRet = aSpeed.GetSpeed(AxisNumber.X, (float)aMaxSpeed);
                }
                if (mySMCSettings.AxisZ.On && (aMaxSpeed < mySMCSettings.AxisZ.MaximumSpeed))
                {
                    aRet = aSpeed.GetSpeed(AxisNumber.Z, (float)mySMCSettings.AxisZ.MaximumSpeed);
                    aMaxSpeed = mySMCSettings.AxisZ.MaximumSpeed;
                }
                if (mySMCSettings.AxisA.On && (aMaxSpeed < mySMCSettings.AxisA.MaximumSpeed))
                {
                    aRet = aSpeed.GetSpeed(AxisNumber.A, (float)mySMCSettings.AxisA.MaximumSpeed);
                    aMaxSpeed = mySMCSettings.AxisA.MaximumSpeed;
                }
                if (mySMCSettings.AxisB.On && (aMaxSpeed < mySMCSettings.AxisB.MaximumSpeed))
                {
                    aRet = aSpeed.GetSpeed(AxisNumber.B, (float)mySMCSettings.AxisB.MaximumSpeed);
                }
                if (mySMCSettings.AxisC.On && (aMaxSpeed < mySMCSettings.AxisC.MaximumSpeed))
                {
                    aRet = aSpeed.GetSpeed(AxisNumber.C, (float)mySMCSettings.AxisC.MaximumSpeed);
                }

                return aRet + 1;
            }
        }
        //------------------------------------------------------------------------------------

        #endregion
        //------------------------------------------------------------------------------------
        #region Enable

        public SMCStatus Enable()
        {
            // Enables using an empty serial number, so the USB transport is created without a
            // serial.
            return Enable("");
        }
        //------------------------------------------------------------------------------------
        /// <summary>
        /// Waits until the connector is enabled and refreshes the data then.
        /// </summary>
        /// <param name="aMillisec">Maximum waiting time in milliseconds.</param>
        public void WaitToEnable(int aMillisec)
        {
            // This polls every 10 ms until the timer thread's CONNECT sets Enabled, then reads
            // fresh data once. If the time runs out, it returns silently without reading anything.
            Stopwatch aStWatch = Stopwatch.StartNew();
            do
            {
                if (Enabled)
                {
                    RefreshData();
                    return;
                }
                Thread.Sleep(10);
            }
            while (aStWatch.ElapsedMilliseconds < aMillisec);
        }
        //------------------------------------------------------------------------------------
        public SMCStatus Enable(string aSN)
        {
            // This selects and creates the transport for the configured connection and resets the
            // counter expectations. It then starts polling. The returned status is NotFound on the
            // first Enable after construction or Disable, which makes the timer perform the
            // connect sequence. It is Ready on a repeated Enable, which skips connecting and goes
            // straight to data reads.
            mySN = aSN;
            lock (ThisLock)
            {
                if (!mySMCSettings.ConnectionByUSB)
                {
                    if (myPic32Lan == null)
                    {
                        myPic32Lan = new Pic32LAN(mySMCSettings);
                    }
                    myPic32 = myPic32Lan;
                }
                else
                {
                    // A USB transport is always rebuilt here so that it can target the given
                    // serial. The LAN object, by contrast, is reused.
                    myPic32USB = new Pic32USB(mySMCSettings.Usb, aSN);
                    myPic32 = myPic32USB;
                }

                ResetCounters();
                Reference aRef = new Reference(this);
                aRef.ResetCounters(true);
                mySMCStatus = SMCStatus.Ready;
                if (!myEnableStarted)
                {
                    myEnableStarted = true;
                    mySMCStatus = SMCStatus.NotFound;                    
                    // On the first Enable, any earlier reference is invalidated. If the flag was
                    // set, this change also writes an INIT2 to the new transport.
                    ReferenceCreated = false;
                }
                StartTimer();
            }

            return mySMCStatus;
        }
        //------------------------------------------------------------------------------------
        public void Disable()
        {
            // Under the transport lock, this stops polling first so that no tick uses the link
            // while it closes. Outputs and PWM are switched off only when the controller was
            // Ready. Clearing myEnableStarted makes the next Enable repeat the full connect
            // sequence.
            lock (ThisLock)
            {
                StopTimer();

                if (mySMCStatus == SMCStatus.Ready)
                {
                    Switch aSwi = new Switch(this);
                    aSwi.ResetAll();
                    aSwi.ResetPWM();
                }
                if (myPic32 != null)
                {
                    myPic32.DIS_CONNECT();
                }
                Enabled = false;
                mySMCStatus = SMCStatus.Disabled;
                myEnableStarted = false;
            }
        }

        /// <summary>
        /// Stop freezes polling and position updates until Continue is called. Continue also clears
        /// the stored error address.
        /// </summary>
        internal void Stop()
        {
            myStop = true;
        }
        internal void Continue()
        {
            mySMCSettings.GlobPosition.ErrorAdress = 0;
            myStop = false;
        }


        /// <summary>
        /// This is set by CONNECT in UpdateAllData and cleared by Disable or Reconnect. Version,
        /// GetControllerType, SetSecureZ and IsExpansionIOConnected all check it.
        /// </summary>
        public bool Enabled { get; protected set; }

        #endregion
        //------------------------------------------------------------------------------------
        #region Abort, ResetOuts, ResetGlobPosition

        public void Abort()
        {
            // This only acts while the run bit is set. It sends ESC, restarts motor-current
            // limiting and invalidates the reference, which writes INIT2. It then marks the status
            // Abort, which SendStatus does not forward.
            if (IsRun())
            {
                myPic32.ESC();
                myAutoLimitingMotorCurrent.Start();
                ReferenceCreated = false;
                mySMCStatus = SMCStatus.Abort;
            }
        }
        //------------------------------------------------------------------------------------
        public void ResetOuts()
        {
            // This switches all outputs and the PWM off through a Switch bound to this connector.
            Switch aSwi = new Switch(this);
            aSwi.ResetAll();
            aSwi.ResetPWM();
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPosition()
        {
            // This recomputes the local counter expectations, resets the controller counters
            // through Reference, and then marks the status Ready.
            ResetCounters();
            Reference aRef = new Reference(this);
            aRef.ResetCounters(true);
            mySMCStatus = SMCStatus.Ready;
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionX(double aPosition)
        {
            // The ResetGlobPositionX to ResetGlobPositionC methods each set one axis counter to
            // aPosition through a new Reference object.
            Reference aRef = new Reference(this);
            aRef.ResetCounterX(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionY(double aPosition)
        {
            Reference aRef = new Reference(this);
            aRef.ResetCounterY(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionZ(double aPosition)
        {
            Reference aRef = new Reference(this);
            aRef.ResetCounterZ(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionA(double aPosition)
        {
            Reference aRef = new Reference(this);
            aRef.ResetCounterA(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionB(double aPosition)
        {
            Reference aRef = new Reference(this);
            aRef.ResetCounterB(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void ResetGlobPositionC(double aPosition)
        {
            Reference aRef = new Reference(this);
            aRef.ResetCounterC(aPosition);
        }
        //------------------------------------------------------------------------------------
        public void SetSecureZ(double aMinZ)
        {
            // This writes the minimum Z into the axis monitoring settings and rebuilds the INIT
            // struct. The struct is sent only while Enabled, so a disabled connector sends it
            // later through WriteSettings.
            mySMCSettings.AxisZ.Monitoring.MinPos = aMinZ;
            mySMCSettings.SetToInitStruct();
            if (Enabled)
            {
                myPic32.WRITE_INIT(mySMCSettings.INIT);
            }
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region Write Settings

        public bool WriteSettings(bool aResetOutputs)
        {
            // This writes the connector's own settings. The overload takes a settings object so
            // that other configurations can be sent through the same sequence.
            return WriteSettings(mySMCSettings, aResetOutputs);
        }
        //------------------------------------------------------------------------------------
        public bool WriteLanSettings()
        {
            // This sends INIT2 through the LAN-specific write, using the current JobTestMode and
            // ReferenceCreated flags.
            INIT2 aInit2 = mySMCSettings.GetCopyOfINIT2Struct(JobTestMode, ReferenceCreated);
            if (!myPic32.WRITE_INIT2_LAN(aInit2))
            {
                return false;
            }
            return true;
        }
        //------------------------------------------------------------------------------------
        [Obsolete("Please use RefreshData instead.")]
        public void RefreshGlobPos()
        {
            // This behaves the same as RefreshData.
            if (myStop)
            {
                return;
            }

            try
            {
                if (mySMCStatus != SMCStatus.NotFound)
                {
                    DataReadAndSet();
                }
            }
            catch
            {
                mySMCStatus = SMCStatus.NotFound;
            }
        }
        //------------------------------------------------------------------------------------
        public void RefreshData()
        {
            // This is a manual poll for callers that do not rely on the timer. It does nothing
            // while stopped or before a connection exists. Any exception marks the connector
            // NotFound, which triggers a reconnect on the next tick.
            if (myStop)
            {
                return;
            }

            try
            {
                if (mySMCStatus != SMCStatus.NotFound)
                {
                    DataReadAndSet();
                }
            }
            catch
            {
                mySMCStatus = SMCStatus.NotFound;
            }
        }
        //------------------------------------------------------------------------------------
        public bool WriteSettings(SMCSettings aSMCSettings, bool aResetOutputs)
        {
            // The blocks are sent in a fixed order: handwheel and joystick (each only if turned
            // on), then INIT, INIT2, the reference inputs and finally the output unblock. The
            // first write that fails returns false at once, so later blocks, including
            // BLOCK_INIT_OUTPUTS_ON, are not sent.
            if (aSMCSettings.HandWheelSettings.On)
            {
                aSMCSettings.SetToInitHandWheelStruct();
                if (!myPic32.WRITE_INIT_HANDWHEEL(aSMCSettings.INIT_HANDWHEEL))
                {
                    return false;
                }
            }
            if (aSMCSettings.JoystickSettings.On)
            {
                aSMCSettings.SetToInitJoystickStruct();
                if (!myPic32.WRITE_INIT_JOYSTICK(aSMCSettings.INIT_JOYSTICK))
                {
                    return false;
                }
            }

            aSMCSettings.SetToInitStruct();
            INIT aInit = aSMCSettings.INIT;
            // The debug flag inside INIT follows the DebugJob property on every write, whatever
            // value the settings object holds.
            if (DebugJob)
            {
                aInit.Debug = 1;
            }
            else
            {
                aInit.Debug = 0;
            }
            if (aResetOutputs)
            {
                // When requested, output initialisation is blocked before INIT is written. It is
                // only unblocked again at the end of a fully successful sequence.
                myPic32.BLOCK_INIT_OUTPUTS_OFF();
            }
            if (!myPic32.WRITE_INIT(aInit))
            {
                return false;
            }
            // INIT2 takes its test-mode and reference flags from this connector, not from
            // aSMCSettings. Its MaxSpeed is converted to the controller period value at the given
            // settings' PicFreq.
            INIT2 aInit2 = aSMCSettings.GetCopyOfINIT2Struct(JobTestMode, ReferenceCreated);
            aInit2.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(aSMCSettings.GetMaxSpeed(), aSMCSettings.PicFreq);
            if (!myPic32.WRITE_INIT2(aInit2))
            {
                return false;
            }
            aSMCSettings.SetToInitReferenceStruct();
            if (!myPic32.WRITE_INIT_REFERENCJA_WEJSCIA(aSMCSettings.INIT_REFERENCE))
            {
                return false;
            }

            myPic32.BLOCK_INIT_OUTPUTS_ON();

             return true;
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region Laser

        public void WriteInitLaser(byte aStartPower, byte aMaxPower, float aMaxSpeed) 
        {
            // Powers are given in percent and sent as tenths, so 50 becomes 500. Option bit 0x02
            // is set only when the laser is turned on in the settings. The top speed is turned
            // into an X-axis speed and then into a period value.
            INIT_LASER aLaser = new INIT_LASER();
            aLaser.StartPower = (ushort)(aStartPower * 10);
            aLaser.MaxPower = (ushort)(aMaxPower * 10);
            if(mySMCSettings.LaserOn)
            {
                aLaser.Options = 0x02;
            }
            Speed aSpeed = new Speed(SMCSettings);
            aLaser.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(AxisNumber.X, aMaxSpeed), SMCSettings.PicFreq);
            myPic32.WRITE_INIT_LASER(aLaser);
        }
        //------------------------------------------------------------------------------------
        public void Laser(bool aOn)
        {
            // This sends a fresh INIT_LASER whose only content is the on bit 0x02. Power and speed
            // fields stay at their defaults, whatever WriteInitLaser sent before.
            INIT_LASER aLaser = new INIT_LASER();

            if (aOn)
            {
                aLaser.Options = 0x02;
            }
            myPic32.WRITE_INIT_LASER(aLaser);
        }
        //------------------------------------------------------------------------------------
        #endregion
        //------------------------------------------------------------------------------------
        #region SN, Settings, ActiveModule

        public SMCLic Lic
        {
            get
            {
                return mySMCLic;
            }
        }
        //------------------------------------------------------------------------------------       
        public string SN
        {
            get
            {
                if (mySN.Length > 0)
                {
                    return mySN;
                }
                else
                {
                    return "?";
                }
            }
        }
        //------------------------------------------------------------------------------------
        public void RefreshSN()
        {
            // This reads the encrypted serial through SMCInfo and decrypts it. Only when the text
            // is longer than 15 characters is the first 15 kept. A shorter result, including
            // exactly 15, clears mySN, so SN then reads "?". Nothing changes when the connector is
            // disabled or no data comes back.
            SMCInfo aSmcInfo = new SMCInfo(this);
            byte[] aDaten = aSmcInfo.GetSN();

            if (Enabled && (aDaten != null) && (aDaten.Length > 0))
            {
                string aCheckSN = myCrypto.Decrypting(aDaten);
                if (aCheckSN.Length > 15)
                {
                    mySN = aCheckSN.Substring(0, 15);
                }
                else
                {
                    mySN = "";
                }
            }
        }

        public SMCSettings SMCSettings
        {
            get
            {
                return mySMCSettings;
            }
            // Assigning new settings immediately reconciles the transport with their connection
            // values through Reconnect.
            set
            {
                mySMCSettings = value;
                Reconnect();
            }
        }

        public Module ActiveIOModule
        {
            get
            {
                // This is the active I/O module number from the last read, cast to Module.
                return (Module)myOdczytajDane.ActiveIOModule;
            }
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region Job, Spindle, JobCommand

        public bool IsRun()
        {
            // These test bits of the last data record. The run and handwheel flags come from
            // JobMode, and the spindle test checks the configured spindle output in WYJSCIA.
            return ControlByte.IsOne((ushort)C_JobRun, myOdczytajDane.JobMode);
        }
        public bool IsMoveByHandwheel()
        {
            return ControlByte.IsOne((ushort)C_MoveByHandwheel, myOdczytajDane.JobMode);
        }
        public bool IsSpindleOn()
        {
            return ControlByte.IsOne((uint)mySMCSettings.Spindle, myOdczytajDane.WYJSCIA);
        }
        public bool IsEmulator()
        {
            // This reports true when the serial is C_EmulatorSn, or when a LAN link is configured
            // with a 127.0.0.x address.
            if((SN == C_EmulatorSn) ||
                (!IsUSB && (mySMCSettings.Lan.IP.IndexOf("127.0.0.") != -1)))
            {
                return true;
            }
            return false;
        }
        //------------------------------------------------------------------------------------
        public bool SetHandwheelSettings(HandWheelSettings aHandWheelSettings)
        {
            // This builds a temporary settings object holding only the new handwheel settings and
            // the step and travel-per-turn values of axes X to B. From that it writes
            // INIT_HANDWHEEL. The connector's own settings are not changed.
            SMCSettings aSMCSettings = new SMCSettings();
            aSMCSettings.HandWheelSettings = aHandWheelSettings;
            aSMCSettings.AxisX.StepsTurn = mySMCSettings.AxisX.StepsTurn;
            aSMCSettings.AxisX.WayTurn = mySMCSettings.AxisX.WayTurn;
            aSMCSettings.AxisY.StepsTurn = mySMCSettings.AxisY.StepsTurn;
            aSMCSettings.AxisY.WayTurn = mySMCSettings.AxisY.WayTurn;
            aSMCSettings.AxisZ.StepsTurn = mySMCSettings.AxisZ.StepsTurn;
            aSMCSettings.AxisZ.WayTurn = mySMCSettings.AxisZ.WayTurn;
            aSMCSettings.AxisA.StepsTurn = mySMCSettings.AxisA.StepsTurn;
            aSMCSettings.AxisA.WayTurn = mySMCSettings.AxisA.WayTurn;
            aSMCSettings.AxisB.StepsTurn = mySMCSettings.AxisB.StepsTurn;
            aSMCSettings.AxisB.WayTurn = mySMCSettings.AxisB.WayTurn;

            aSMCSettings.SetToInitHandWheelStruct();
            if (!myPic32.WRITE_INIT_HANDWHEEL(aSMCSettings.INIT_HANDWHEEL))
            {
                return false;
            }
            return true;
        }

        //------------------------------------------------------------------------------------
        public byte SpeedPercent
        {
            get
            {
                // While a job runs whose speed tact is disabled, this reports 100. Otherwise the
                // raw byte is scaled from 0–255 to 0–100 with integer division, so 128 gives 50
                // and 255 gives 100.
                if (IsRun())
                {
                    if ((myJob != null) && (!myJob.SpeedTactEnable))
                    {
                        return 100;
                    }
                }

                return (byte)(myOdczytajDane.SpeedPercent * 100 / 255);
            }
            set
            {
                // The setter only seeds the running percentage that encoder steps start from.
                // Nothing is written to the controller.
                myLastSpeedPercent = value;
            }
        }
        //------------------------------------------------------------------------------------
        public Job Job
        {
            get
            {
                return myJob;
            }
            internal set
            {
                myJob = value;
            }
        }
        //------------------------------------------------------------------------------------
        public bool IsHandWheelEmergencyMade
        {
            // The emergency and move-blocked checks read the key code stored by the last poll.
            // They only count when the matching device is turned on in the settings.
            get
            {
                if (mySMCSettings.HandWheelSettings.On)
                {
                    if (mySMCSettings.GlobPosition.HardwareKey == (byte)HardwareKey.EmergencyMade)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        //------------------------------------------------------------------------------------
        public bool IsMoveNotPossible
        {
            get
            {
                if (mySMCSettings.JoystickSettings.On || mySMCSettings.HandWheelSettings.On)
                {
                    if (mySMCSettings.GlobPosition.HardwareKey == (byte)HardwareKey.MoveNotPossible)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        //------------------------------------------------------------------------------------
        public bool IsJoystickEmergencyMade
        {
            get
            {
                if (mySMCSettings.JoystickSettings.On && mySMCSettings.GlobPosition.HardwareKey == (byte)HardwareKey.EmergencyMade)
                {
                    return true;
                }
                return false;
            }
        }
        //------------------------------------------------------------------------------------
        public byte LastPressedHardwareKey
        {
            get
            {
                // This is the last key that DataReadAndSet recognised as a real key press, meaning
                // not zero, EmergencyMade or MoveNotPossible.
                return myLastPressedHardwareKey;
            }
        }
        //------------------------------------------------------------------------------------
        public bool IsExpansionIOConnected(Module aModule)
        {
            // A P32 controller has only its built-in I/O. Other types report each connected module
            // as one bit of OutInModules, from 0x01 for the base module up to 0x20 for module 5.
            // For example, 0x05 means the base module and module 2 are connected.
            if (!Enabled)
            {
                return false;
            }

            if (mySMCSettings.SMCType == SMC.SMC5D_P32)
            {
                if (aModule == Module.SMC5DMod0InOut)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            switch (aModule)
            {
                case Module.SMC5DMod0InOut:
                    if (ControlByte.IsOne((byte)0x01, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
                case Module.Mod1InOut:
                    if (ControlByte.IsOne((byte)0x02, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
                case Module.Mod2InOut:
                    if (ControlByte.IsOne((byte)0x04, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
                case Module.Mod3InOut:
                    if (ControlByte.IsOne((byte)0x08, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
                case Module.Mod4InOut:
                    if (ControlByte.IsOne((byte)0x10, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
                case Module.Mod5InOut:
                    if (ControlByte.IsOne((byte)0x20, myOdczytajDane.OutInModules))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region Timer

        private void InitTimer()
        {
            // The timer is created with an infinite due time, so it stays idle until StartTimer
            // changes it.
            Timer aTimer = new Timer(CheckStatus, myTimerState, Timeout.Infinite, mySMCSettings.Interval);
            myTimerState.Timer = aTimer;
            myTimerState.Stopped = true;
        }

        private void StartTimer()
        {
            // Polling starts 300 ms after this call and then repeats every SMCSettings.Interval
            // milliseconds. The timer is created lazily on first use.
            if (myTimerState.Timer == null)
            {
                InitTimer();
            }
            myTimerState.Stopped = false;
            myTimerState.Timer.Change(300, mySMCSettings.Interval);
        }

        private void StopTimer()
        {
            // Stopping twice is harmless. The Stopped flag is set before the timer is changed so
            // that a tick already in flight returns early in UpdateAllData.
            if (!myTimerState.Stopped)
            {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        internal int JobIndex
        {
            get
            {
                // This is the current job line index from the last read.
                return myOdczytajDane.L_Wekt;
            }
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region CheckStatus

        //--------------------------------------------------------------------------
        private void CheckStatus(Object state)
        {
            
            // Only the check-and-set of the flag is locked. A tick that arrives while another is
            // still running returns immediately instead of queuing a second poll.
            lock (myThisLock)
            {
                if (myIsCheckingStatus)
                {
                    return;
                }
                myIsCheckingStatus = true;
            }
            // The motor-current limiter is advanced once per processed tick with C_Interval as the
            // elapsed time.
            if (!myIgnoreAutoConnect && !myStop)
            {
                UpdateAllData();
                myAutoLimitingMotorCurrent.Check(C_Interval);
            }
            myIsCheckingStatus = false;            
        }
        //------------------------------------------------------------------------------------
        private void UpdateAllData()
        {
            if (myStop)
            {
                return;
            }

            if (myJobSim != null)
            {
                return;
            }

            if (myTimerState.Stopped)
            {
                return;
            }

            // While NotFound, each tick tries to connect. On success, it takes the controller type
            // reported by the device, seeds the six hardware counters from the stored position
            // through the INIT max_* fields, refreshes the serial and writes all settings. Only a
            // successful write makes the status Ready. Otherwise it stays NotFound and the next
            // tick repeats the whole sequence.
            if (mySMCStatus == SMCStatus.NotFound)
            {
                Enabled = myPic32.CONNECT(LogPath, mySMCSettings.Log);
                if (Enabled)
                {
                    mySMCSettings.SMCType = myPic32.SMCType;
                    myPic32.ACTIVATION_WITH_DUMMY_COMMAND();

                    INIT aInit = mySMCSettings.INIT;
                    aInit.max_X = mySMCSettings.GlobPosition.X;
                    aInit.max_Y = mySMCSettings.GlobPosition.Y;
                    aInit.max_Z = mySMCSettings.GlobPosition.Z;
                    aInit.max_A = mySMCSettings.GlobPosition.A;
                    aInit.max_B = mySMCSettings.GlobPosition.B;
                    aInit.max_C = mySMCSettings.GlobPosition.C;
                    myPic32.SET_COUNTER(aInit, Counter.X);
                    myPic32.SET_COUNTER(aInit, Counter.Y);
                    myPic32.SET_COUNTER(aInit, Counter.Z);
                    myPic32.SET_COUNTER(aInit, Counter.A);
                    myPic32.SET_COUNTER(aInit, Counter.B);
                    myPic32.SET_COUNTER(aInit, Counter.C); 
                    RefreshSN();

                    if (WriteSettings(true))
                    {
                        mySMCStatus = SMCStatus.Ready;
                    }
                }
                else
                {
                    // If the connect fails, the run bit is cleared so that IsRun is false. The
                    // reference flag is reset through its field, which sends nothing to the
                    // unreachable controller. The tick then ends without a status report.
                    mySMCStatus = SMCStatus.NotFound;
                    myOdczytajDane.JobMode = 0;
                    myReferenceCreated = false;
                    return;
                }
            }
            else
            {
                DataReadAndSet();
            }

            // After a connect attempt that went through or a data read, any change among NotFound,
            // Ready and Run is forwarded.
            SendStatus();
        }

        //--------------------------------------------------------------------------
        private void ResetCounters()
        {
            // The expected start counters depend on the reference corner. X starts at 0 for the LU
            // or LO corner and at the full axis length otherwise. Y starts at 0 for LU or RU. Z
            // always starts at its full axis length.
            if (mySMCSettings.ReferencePosition.ReferenceLU || mySMCSettings.ReferencePosition.ReferenceLO) // move right
            {
                myOdczytajDane.X = 0;
            }
            else
            {
                myOdczytajDane.X = StepCalc.GetAxisLength(mySMCSettings.AxisX);
            }

            if (mySMCSettings.ReferencePosition.ReferenceLU || mySMCSettings.ReferencePosition.ReferenceRU)// move back
            {
                myOdczytajDane.Y = 0;
            }
            else
            {
                myOdczytajDane.Y = StepCalc.GetAxisLength(mySMCSettings.AxisY);
            }

            myOdczytajDane.Z = StepCalc.GetAxisLength(mySMCSettings.AxisZ);
        }
        //--------------------------------------------------------------------------
        private void DataReadAndSet()
        {
            try
            {
                // Error is cleared first so that a failed or empty read leaves no old error in the
                // record. A null result keeps the previous record otherwise.
                myOdczytajDane.Error = 0;
                if (myPic32 == null)
                {
                    mySMCStatus = SMCStatus.NotFound;
                    return;
                }
                else
                {
                    if (myJobSim == null)
                    {
                        ReadData? aReadData = myPic32.READ_DATA();
                        if (aReadData != null)
                        {
                            myOdczytajDane = (ReadData)aReadData;
                        }
                    }
                    else
                    {
                        // With a simulation active, the hardware is still read but its result is
                        // discarded. The simulation supplies the data through the GlobPosition
                        // getter.
                        myPic32.READ_DATA();
                    }
                }

            }
            catch
            {
                // A read exception marks the connector NotFound for reconnection. The rest of the
                // method still runs on the previous record.
                mySMCStatus = SMCStatus.NotFound;
            }

            // On tangential axes, counts beyond one turn in either direction are reduced with the
            // remainder, which keeps its sign. With 3200 steps per turn, 7000 becomes 600 and
            // -3300 becomes -100.
            if (mySMCSettings.AxisA.Tangential.On)
            {
                if ((myOdczytajDane.A > mySMCSettings.AxisA.Tangential.StepsTurn)
                    || (myOdczytajDane.A < -mySMCSettings.AxisA.Tangential.StepsTurn))
                {
                    myOdczytajDane.A = myOdczytajDane.A % mySMCSettings.AxisA.Tangential.StepsTurn;
                }
            }
            if (mySMCSettings.AxisB.Tangential.On)
            {
                if ((myOdczytajDane.B > mySMCSettings.AxisB.Tangential.StepsTurn)
                    || (myOdczytajDane.B < -mySMCSettings.AxisB.Tangential.StepsTurn))
                {
                    myOdczytajDane.B = myOdczytajDane.B % mySMCSettings.AxisB.Tangential.StepsTurn;
                }
            }

            // The whole record is mirrored into the settings' GlobPosition so that properties and
            // external code can read positions, I/O words and keys without touching the transport.
            mySMCSettings.GlobPosition.X = myOdczytajDane.X;
            mySMCSettings.GlobPosition.Y = myOdczytajDane.Y;
            mySMCSettings.GlobPosition.Z = myOdczytajDane.Z;
            mySMCSettings.GlobPosition.A = myOdczytajDane.A;
            mySMCSettings.GlobPosition.B = myOdczytajDane.B;
            mySMCSettings.GlobPosition.C = myOdczytajDane.C;
            mySMCSettings.GlobPosition.Speed = myOdczytajDane.Speed;
            mySMCSettings.GlobPosition.Out = (Output)myOdczytajDane.WYJSCIA;
            mySMCSettings.GlobPosition.OutMod1 = (Output)myOdczytajDane.OutputsMod1;
            mySMCSettings.GlobPosition.OutMod2 = (Output)myOdczytajDane.OutputsMod2;
            mySMCSettings.GlobPosition.OutMod3 = (Output)myOdczytajDane.OutputsMod3;
            mySMCSettings.GlobPosition.OutMod4 = (Output)myOdczytajDane.OutputsMod4;
            mySMCSettings.GlobPosition.OutMod5 = (Output)myOdczytajDane.OutputsMod5;
            mySMCSettings.GlobPosition.SpindleSpeed = myOdczytajDane.PWM_spindle;
            mySMCSettings.GlobPosition.LineIndex = myOdczytajDane.L_Wekt;
            mySMCSettings.GlobPosition.Wait = myOdczytajDane.Wait;
            mySMCSettings.GlobPosition.PWMNumber = myOdczytajDane.PWM_Number;
            mySMCSettings.GlobPosition.Backlash = myOdczytajDane.Backlash;
            mySMCSettings.GlobPosition.In = (Input)myOdczytajDane.WEJSCIA;
            mySMCSettings.GlobPosition.InMod1 = (Input)myOdczytajDane.InputsMod1;
            mySMCSettings.GlobPosition.InMod2 = (Input)myOdczytajDane.InputsMod2;
            mySMCSettings.GlobPosition.InMod3 = (Input)myOdczytajDane.InputsMod3;
            mySMCSettings.GlobPosition.InMod4 = (Input)myOdczytajDane.InputsMod4;
            mySMCSettings.GlobPosition.InMod5 = (Input)myOdczytajDane.InputsMod5;
            mySMCSettings.GlobPosition.HardwareKey = myOdczytajDane.HardwareKey;
            mySMCSettings.GlobPosition.Version = myOdczytajDane.Version;
            mySMCSettings.GlobPosition.JoystickVersion = myOdczytajDane.JoystickVersion;

            if (myOdczytajDane.Error != 0)
            {
                // When the controller reports an error, the 32-bit error address is assembled from
                // AD1 as the low half and AD2 as the high half. For example, AD1 0x1234 with AD2
                // 0x0001 gives 0x00011234.
                mySMCSettings.GlobPosition.ErrorAdress = myOdczytajDane.AD1 | (((uint)myOdczytajDane.AD2) << 16);
            }

            FirmwareVersion = ControlByte.Reset((ushort)0x6000, myOdczytajDane.Update);
            myVersion = 0x000F & myOdczytajDane.Version;

            if (InputChanged != null)
            {
                // A single InputChanged event covers all six input words. Because || stops at the
                // first tracker that reports a change, the trackers after it are not asked on that
                // poll.
                if (myInputChanged.IsInputsChanged((Input)mySMCSettings.GlobPosition.In, mySMCSettings.InputRequestSettings.RequestCount)
                    || (myInputMod1Changed.IsInputsChanged((Input)mySMCSettings.GlobPosition.InMod1, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myInputMod2Changed.IsInputsChanged((Input)mySMCSettings.GlobPosition.InMod2, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myInputMod3Changed.IsInputsChanged((Input)mySMCSettings.GlobPosition.InMod3, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myInputMod4Changed.IsInputsChanged((Input)mySMCSettings.GlobPosition.InMod4, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myInputMod5Changed.IsInputsChanged((Input)mySMCSettings.GlobPosition.InMod5, mySMCSettings.InputRequestSettings.RequestCount)))
                {
                    InputChanged(this);
                }
            }
            if (OutputChanged != null)
            {
                if (myOutputChanged.IsOutputsChanged((Output)mySMCSettings.GlobPosition.Out, mySMCSettings.InputRequestSettings.RequestCount)
                    || (myOutputMod1Changed.IsOutputsChanged((Output)mySMCSettings.GlobPosition.OutMod1, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myOutputMod2Changed.IsOutputsChanged((Output)mySMCSettings.GlobPosition.OutMod2, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myOutputMod3Changed.IsOutputsChanged((Output)mySMCSettings.GlobPosition.OutMod3, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myOutputMod4Changed.IsOutputsChanged((Output)mySMCSettings.GlobPosition.OutMod4, mySMCSettings.InputRequestSettings.RequestCount))
                    || (myOutputMod5Changed.IsOutputsChanged((Output)mySMCSettings.GlobPosition.OutMod5, mySMCSettings.InputRequestSettings.RequestCount)))
                {
                    OutputChanged(this);
                }
            }
            if (IsRun() != myLastRunStatus)
            {
                // The run flag is toggled rather than copied, which is only correct because this
                // branch runs only when the two values differ.
                myLastRunStatus = !myLastRunStatus;
                if (JobStatusChanged != null)
                {
                    JobStatusChanged(myLastRunStatus);
                }
            }

            if (SMCSettings.HandWheelSettings.On || SMCSettings.JoystickSettings.On)
            {
                // The key code is raised on every poll in which the record shows a real key. Codes
                // 0, EmergencyMade and MoveNotPossible are only stored, not raised.
                if ((myOdczytajDane.HardwareKey != 0)   //without key
                    && (myOdczytajDane.HardwareKey != (byte)HardwareKey.EmergencyMade) 
                    && (myOdczytajDane.HardwareKey != (byte)HardwareKey.MoveNotPossible))
                {
                    myLastPressedHardwareKey = myOdczytajDane.HardwareKey;
                    // With the joystick on and subscribed, its five keys (F1, F2, F3, Esc, Ok) go
                    // to JoystickKeyPressed. Any other key goes to HandWheelKeyPressed, but only
                    // when the handwheel is turned on.
                    if (SMCSettings.JoystickSettings.On && (JoystickKeyPressed != null))
                    {
                        if ((myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickF1) ||
                            (myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickF2) ||
                            (myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickF3) ||
                            (myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickEsc) ||
                            (myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickOk))
                        {
                            JoystickKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
                        }
                        else
                        {
                            if ((HandWheelKeyPressed != null) && SMCSettings.HandWheelSettings.On)
                            {
                                HandWheelKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
                            }
                        }
                    }
                    else
                    {
                        if ((HandWheelKeyPressed != null) && SMCSettings.HandWheelSettings.On)
                        {
                            HandWheelKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
                        }
                    }
                    myLastPressedHardwareKey = myOdczytajDane.HardwareKey;
                }
                if (SMCSettings.HandWheelSettings.On && HandWheelPotentiometer != null)
                {
                    // An Encoder or Potentiometer code switches the handwheel mode. The mode is
                    // latched, so later polls keep reading SpeedPercent the same way until another
                    // mode code arrives.
                    if ((myOdczytajDane.HardwareKey == (byte)HardwareKey.Encoder)
                    || (myOdczytajDane.HardwareKey == (byte)HardwareKey.Potentiometer))
                    {
                        myEndcoderPotentiometer = (HardwareKey)myOdczytajDane.HardwareKey;
                    }
                    if (myEndcoderPotentiometer == HardwareKey.Potentiometer)
                    {
                        // In potentiometer mode, an event is raised only when both the raw byte
                        // and the scaled percentage change. For example, a raw value going from
                        // 128 to 129 stays at 50 % and stays silent.
                        if (myOdczytajDane.SpeedPercent != myLastSpeed)
                        {
                            myLastSpeed = myOdczytajDane.SpeedPercent;
                            byte aPercentSpeed = (byte)(myOdczytajDane.SpeedPercent * 100 / 255);
                            if (myLastSpeedPercent != aPercentSpeed)
                            {
                                myLastSpeedPercent = aPercentSpeed;
                                HandWheelPotentiometer(myLastSpeedPercent, this);
                            }
                        }
                    }
                    else
                    {
                        if (myEndcoderPotentiometer == HardwareKey.Encoder)
                        {
                            // In encoder mode, SpeedPercent carries a button code. Codes 1 and 5
                            // step the percentage up, and codes 2 and 6 step it down. The step
                            // size comes from the handwheel settings for that button, with Up_1
                            // and Down_2 as the defaults.
                            if ((myOdczytajDane.SpeedPercent == 1)
                                || (myOdczytajDane.SpeedPercent == 2)
                                || (myOdczytajDane.SpeedPercent == 5)
                                || (myOdczytajDane.SpeedPercent == 6))
                            {
                                if ((myOdczytajDane.SpeedPercent == 1) || (myOdczytajDane.SpeedPercent == 5)
                                    || (myOdczytajDane.SpeedPercent == 7) || (myOdczytajDane.SpeedPercent == 9))
                                {
                                    if (myLastSpeedPercent < Connector.C_Interval)
                                    {
                                        byte aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Up_1;
                                        switch ((HandwheelButton)myOdczytajDane.SpeedPercent)
                                        {
                                            case HandwheelButton.Up5:
                                                aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Up_5;
                                                break;
                                            case HandwheelButton.Up7:
                                                aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Up_7;
                                                break;
                                            case HandwheelButton.Up9:
                                                aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Up_9;
                                                break;
                                            default:
                                                break;
                                        }
                                        // Upward steps are capped at 100. For example, 95 plus a
                                        // step of 10 gives 105, which is clamped to 100. No event
                                        // is raised when the percentage is already at 100.
                                        myLastSpeedPercent += aStep;
                                        if (myLastSpeedPercent > Connector.C_Interval)
                                        {
                                            myLastSpeedPercent = Connector.C_Interval;
                                        }
                                        HandWheelPotentiometer(myLastSpeedPercent, this);
                                    }
                                }
                                else
                                {
                                    if ((myOdczytajDane.SpeedPercent == 2) || (myOdczytajDane.SpeedPercent == 6)
                                        || (myOdczytajDane.SpeedPercent == 8) || (myOdczytajDane.SpeedPercent == 10))
                                    {
                                        if (myLastSpeedPercent > 0)
                                        {
                                            byte aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Down_2;
                                            switch ((HandwheelButton)myOdczytajDane.SpeedPercent)
                                            {
                                                case HandwheelButton.Down6:
                                                    aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Down_6;
                                                    break;
                                                case HandwheelButton.Down8:
                                                    aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Down_8;
                                                    break;
                                                case HandwheelButton.Down10:
                                                    aStep = SMCSettings.HandWheelSettings.SpeedEncoderStep_Down_10;
                                                    break;
                                                default:
                                                    break;
                                            }
                                            // Downward steps stop at 0. For example, 3 minus a
                                            // step of 5 gives 0. No event is raised when the
                                            // percentage is already 0.
                                            if (myLastSpeedPercent >= aStep)
                                            {
                                                myLastSpeedPercent -= aStep;
                                            }
                                            else
                                            {
                                                myLastSpeedPercent = 0;
                                            }
                                            HandWheelPotentiometer(myLastSpeedPercent, this);
                                        }
                                    }
                                }                               
                            }
                        }
                    }
                }
            }
        }
        //------------------------------------------------------------------------------------
        private void SendStatus()
        {
            // Reading Status also moves the stored state between Run and Ready. Abort, Disabled
            // and None are not forwarded and do not update myLastSMCStatus, so a return to an
            // earlier reported state after them is not reported again.
            if (Status != myLastSMCStatus)
            {
                if ((Status == SMCStatus.NotFound) ||
                    (Status == SMCStatus.Ready) ||
                    (Status == SMCStatus.Run))
                {
                    myLastSMCStatus = Status;
                    if (ConnectorStatus != null)
                    {
                        ConnectorStatus(mySMCStatus, this);
                    }
                }
            }
        }

        #endregion
        //------------------------------------------------------------------------------------
        #region Simulation
        

        internal void SetSimulation(JobSim aJobSim)
        {
            // Setting a simulation redirects data reads to it. Setting null returns the class to
            // hardware polling.
            myJobSim = aJobSim;
        }

        internal string LogPath
        {
            get
            {
                return myLogPath;
            }
        }

        internal AutoLimitingMotorCurrent AutoLimitingMotorCurrent
        {
            get
            {
                return myAutoLimitingMotorCurrent;
            }
        }

        internal bool DebugJob
        {
            get
            {
                return myDebugJob;
            }
            // Changing the debug flag immediately rewrites all settings with outputs reset, so the
            // INIT Debug field on the controller follows the flag.
            set
            {
                myDebugJob = value;
                WriteSettings(true);
            }
        }

        internal bool JobTestMode
        {
            get
            {
                return myJobTestMode;
            }
            set
            {
                // JobTestMode is copied into every INIT2 write, whether through WriteSettings,
                // WriteLanSettings or the ReferenceCreated setter.
                myJobTestMode = value;
            }
        }

        internal bool JobCompression
        {
            get
            {
                return myJobCompression;
            }
            set
            {
                myJobCompression = value;
            }
        }

        internal bool CreateJobTestFiles
        {
            get
            {
                return myCreateJobTestFiles;
            }
            set
            {
                myCreateJobTestFiles = value;
            }
        }

        internal string TestDataDir
        {
            get
            {
                return myTestDataDir;
            }
            set
            {
                myTestDataDir = value;
            }
        }
        #endregion
        //------------------------------------------------------------------------------------
        internal bool IgnoreAutoConnect
        {
            get
            {
                return myIgnoreAutoConnect;
            }
            set
            {
                myIgnoreAutoConnect = value;
            }
        }

        internal string ConfigFile
        {
            get
            {
                return myConfigFile;
            }
        }

        internal int Time
        {
            get
            {
                return myOdczytajDane.TimeTotal;
            }

        }
        /// <summary>
        /// This returns the active transport, which is null before the first Enable or Reconnect
        /// selects one.
        /// </summary>
        internal IPic32 Get()
        {
            return myPic32;
        }

        public bool IsInputOn(Input aInput, bool aInvert)
        {
            // This tests the base controller's input word. The Module overload sends unknown
            // modules here as well.
            return IsInputModOn(aInput, aInvert, myOdczytajDane.WEJSCIA);
        }

        /// <summary>
        /// This routes to the input word of modules 1 to 5. Any other module value, including the
        /// base module, uses the controller's own inputs.
        /// </summary>
        public bool IsInputModOn(Input aInput, bool aInvert, Module aModule)
        {
            switch (aModule)
            {
                case Module.Mod1InOut:
                    return IsInputMod1On(aInput, aInvert);
                case Module.Mod2InOut:
                    return IsInputMod2On(aInput, aInvert);
                case Module.Mod3InOut:
                    return IsInputMod3On(aInput, aInvert);
                case Module.Mod4InOut:
                    return IsInputMod4On(aInput, aInvert);
                case Module.Mod5InOut:
                    return IsInputMod5On(aInput, aInvert);
                default:
                    return IsInputOn(aInput, aInvert);
            }
        }

        private bool IsInputMod1On(Input aInput, bool aInvert)
        {
            return IsInputModOn(aInput, aInvert, myOdczytajDane.InputsMod1);
        }
        private bool IsInputMod2On(Input aInput, bool aInvert)
        {
            return IsInputModOn(aInput, aInvert, myOdczytajDane.InputsMod2);
        }
        private bool IsInputMod3On(Input aInput, bool aInvert)
        {
            return IsInputModOn(aInput, aInvert, myOdczytajDane.InputsMod3);
        }
        private bool IsInputMod4On(Input aInput, bool aInvert)
        {
            return IsInputModOn(aInput, aInvert, myOdczytajDane.InputsMod4);
        }
        private bool IsInputMod5On(Input aInput, bool aInvert)
        {
            return IsInputModOn(aInput, aInvert, myOdczytajDane.InputsMod5);
        }

        private bool IsInputModOn(Input aInput, bool aInvert, uint aMod)
        {
            // The input's bit is tested in the chosen word with ControlByte.IsOne. aInvert flips
            // the result for inputs that read active-low.
            bool aRet = ControlByte.IsOne(aMod, (uint)aInput);
            if (aInvert)
            {
                aRet = !aRet;
            }
            return aRet;
        }

        public bool IsUSB
        {
            get 
            { 
                // This is false when no transport has been chosen yet.
                return ((myPic32 != null) && myPic32.IsUSB); 
            }
        }

        public bool EthernetCloseWait
        {
            get
            {
                // This reports the LAN object's CloseWait state, or false when LAN has never been
                // used.
                if (myPic32Lan != null)
                {
                    return myPic32Lan.CloseWait;
                }
                return false;
            }
        }

        public bool IsHandwheelOn
        { 
            get 
            {
                // A device counts as present when its reported version in the last read is
                // non-zero.
                if(ODCZYTAJ_DANE.HandwheelVersion == 0) 
                {
                    return false;
                }
                return true;
            }
        }

        public bool IsJoystickOn
        {
            get
            {
                if (ODCZYTAJ_DANE.JoystickVersion == 0)
                {
                    return false;
                }
                return true;
            }
        }

        public Output LockedOutputs
        {
            get
            {
                // This is only stored here for callers to read back. The class does not send it to
                // the controller.
                return myLockedOutputs;
            }
            set
            {
                myLockedOutputs = value;
            }
        }

        internal ReadData ODCZYTAJ_DANE
        {
            get
            {
                return myOdczytajDane;
            }
        }
        internal int PufferSize { get; set; }
        internal int DataSize { get; set; }
    }
}
