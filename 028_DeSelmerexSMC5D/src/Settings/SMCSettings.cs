/*
 * Holds the complete configuration of a stepper-motor controller as one XML-serializable object:
 * scalar defaults in field initializers, nested settings objects, and six SMCAxis instances. Load
 * and Save round-trip the public read/write properties through XmlSerializer, so internal members
 * such as the INIT structures are never written and must be rebuilt after loading. The internal
 * SetToInit… methods and GetCopyOfINIT2Struct turn the settings into INIT, INIT_REFERENCE,
 * INIT_HANDWHEEL, INIT_JOYSTICK and INIT2 structures, converting user speeds into axis step rates
 * with Speed and then into period values with Pic32Speed and PicFreq. The GetAcceleration… helpers
 * hand the currently stored INIT, together with a freshly built INIT2, to ABWay, so their results
 * depend on whether SetToInitStruct has run since the last settings change. The resolution helpers
 * give distance per step and steps per distance, switching to rotary or tangential formulas when
 * those modes are on.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Stellt alle Basiseinstellungen dar.
	/// </summary>
	[Serializable]
	public class SMCSettings
	{
		#region ----- Fields ----------------------
		/// <summary>
		/// Controller type; GetCopyOfINIT2Struct compares it with SMC.SMC5D_M4 to decide whether
		/// bit 128 of INIT2.Options may be set.
		/// </summary>
		SMC mySMCType;
        PWMSettings myPWMSettings = new PWMSettings();
        CounterCon2Input6 myCounterCon2Input6 = new CounterCon2Input6();
		string myMACAddress = "";
        LatheSettings myLatheSettings = new LatheSettings();
		int myInterval = 100;
		/// <summary>
		/// Base clock value handed to every Pic32Speed.GetPicPeriodSpeed call in this class;
		/// changing it rescales every period value placed in the INIT structures.
		/// </summary>
		uint myPicFreq = 80000000;
		GlobPosition myGlobPosition = new GlobPosition();
		USBSettings myUsbSettings = new USBSettings();
		TangentialGlobal myTangentialGlobal = new TangentialGlobal();
		CompensationSettings myCompensationSettings = new CompensationSettings();
		byte myLogLevel = 0;
		bool myCreateJobInBackGround = true;
		short myWaitAfterAxisSwitch = 200;
		short myWaitAfterSwitch = 50;
		bool myOBVAVIA_XY2 = false; // Motor X als XY2-Achse betreiben (im 2-Motoren-System als einzige Achse).
		bool myIgnoreFirstInputChanged = true;
		OutputSignals myOutputSignals = new OutputSignals();
		SmoothSpeed mySmoothSpeed = new SmoothSpeed();
		ReduceMaxSpeed myReduceMaxSpeed = new ReduceMaxSpeed();
        float myAngleConst = 1f;
        /// <summary>
        /// Default is π/3 radians, that is 60 degrees.
        /// </summary>
        double myAlpha = Math.PI / 3;
        decimal myASpeedFactor = 1;
        float myCurveSpeed = 0.5f;
        bool myConnectionByUSB = true;
        /// <summary>
        /// Read through SecurityTime into the INIT object that SetToInitStruct builds; the myINIT
        /// initializer below also starts with 20.
        /// </summary>
        byte mySecurityTime = 20;
        LanSettings myLanSettings = new LanSettings(); // Sicherheitsfunktion DHCP-Server.
        OutputsInvert myOutputsInvert = new OutputsInvert();

        /// <summary>
        /// Delegate-Definiton für das UpdateEvent mit zusätzlich zu updatenden Einstellungen.
        /// </summary>
        public delegate void UpdateDelegate();
        /// <summary>
        /// Event falls Einstellungen geändert wurden.
        /// </summary>
        public event UpdateDelegate SettingsUpdated;

        /// <summary>
        /// Event per Programmcode auslösen, wenn Einstellungen in spezielle Strukturen kopiert wurden.
        /// </summary>
        public void SendEventUpdateDelegate()
        {
            // Invokes the event only when at least one handler is attached; with no handlers the
            // delegate is null and invoking it would throw NullReferenceException. Handlers run
            // synchronously on the calling thread, in the order they were added.
            if (SettingsUpdated != null)
                SettingsUpdated();
        }

        bool myLaserOn = false; //LaserOn-Laser.

        /// <summary>
        /// Liste der Notaus-Eingabe-Einstellungen.
        /// </summary>
        private List<EmergencySettings> myEmergencySettings = new List<EmergencySettings>();

        /// <summary>
        /// Nine single emergency entries kept next to the myEmergencySettings list; they have no
        /// initializer, so each stays null until assigned or deserialized.
        /// </summary>
        private EmergencySettings myEmergencySettings1;
        private EmergencySettings myEmergencySettings2;
        private EmergencySettings myEmergencySettings3;
        private EmergencySettings myEmergencySettings4;
        private EmergencySettings myEmergencySettings5;
        private EmergencySettings myEmergencySettings6;
        private EmergencySettings myEmergencySettings7;
        private EmergencySettings myEmergencySettings8;
        private EmergencySettings myEmergencySettings9;
        /// <summary>
        /// Backs the Hood property, while myHood backs HoodControl: field and property names are
        /// crossed, so check which one a caller means. Unlike myHood it has no initializer.
        /// </summary>
        private HoodSettings myHoodSettings;
        /// <summary>
        /// Filled field by field by SetToInitHandWheelStruct and exposed through the internal
        /// INIT_HANDWHEEL property; XmlSerializer skips internal members, so it holds current
        /// values only after that method has run.
        /// </summary>
        private INIT_HANDWHEEL myINIT_HANDWHEEL;
        /// <summary>
        /// Filled by SetToInitJoystickStruct and exposed through the internal INIT_JOYSTICK
        /// property; like the handwheel structure it is not serialized.
        /// </summary>
        private INIT_JOYSTICK myINIT_JOYSTICK;

        private Hood myHood = new Hood();
        private MMoveSettings myManualMoveSettings = new MMoveSettings();
        private Tact myTact = new Tact();
        private HandWheelSettings myHandWheelSettings = new HandWheelSettings();
        private JoystickSettings myJoysticSettings = new JoystickSettings();
        /// <summary>
        /// Initial values used until SetToInitStruct replaces the whole object; the
        /// GetAcceleration… helpers pass whatever object this field holds at that moment to ABWay.
        /// </summary>
        private INIT myINIT = new INIT() { Increment_Slope = 10, Speed_Increment = 30, SecurityTime = 20 };
        /// <summary>
        /// Replaced as a whole by SetToInitReferenceStruct, which sets Increment_Slope from
        /// IncrementSlope and Speed_Increment from RefSpeedIncrement instead of these literals.
        /// </summary>
        private INIT_REFERENCE myInitReference = new INIT_REFERENCE() { Increment_Slope = 10, Speed_Increment = 30 };
        private PasswordSettings myPasswordSettings = new PasswordSettings();
        private DoubleX2Y2Settings myDoubleX2Y2Settings = new DoubleX2Y2Settings();
        private ReferencePosition myReferencePosition = new ReferencePosition();
        private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();
        private bool myKeyMoveNormal = true;
        private Z2Settings myZ2Settings = new Z2Settings();
        private BacklashSettings myBacklash = new BacklashSettings();
        private InputRequestSettings myInputSettings = new InputRequestSettings();
        Pause myPause = new Pause();
        /// <summary>
        /// Default output assignments: spindle on Con2Pin1, pump on Con2Pin2 and, further down, the
        /// 8 kHz output on Con2Pin4.
        /// </summary>
        Output mySpindle = Output.Con2Pin1;
        bool mySpindleOn = true;
        Output myPump = Output.Con2Pin2;
        /// <summary>
        /// X, Y and Z pass true as the second constructor argument; A, B and C use the one-argument
        /// constructor with 4, 6 and 7.
        /// </summary>
        SMCAxis mySMCAxisX = new SMCAxis(1, true);
        SMCAxis mySMCAxisY = new SMCAxis(2, true);
        SMCAxis mySMCAxisZ = new SMCAxis(3, true);
        SMCAxis mySMCAxisA = new SMCAxis(4);
        SMCAxis mySMCAxisB = new SMCAxis(6);
        SMCAxis myAxisC = new SMCAxis(7);
        string myName = "";
		HeightSensor myHeightSensor = new HeightSensor();
		MeasureZForZeroPoint myMeasureZForZeroPoint = new MeasureZForZeroPoint();
        /// <summary>
        /// Starts with Pin set to Input.Default, the marker
        /// ReverseCompatibility_MeasureZPerBlockPin looks for; a settings file without its own
        /// value for this pin keeps the marker, so the pin of MeasureZForZeroPoint is copied in on
        /// first access.
        /// </summary>
        MeasureZForZeroPoint myMeasureZPerBlockPin = new MeasureZForZeroPoint() { Pin = Input.Default };
        MotorCurrent myMotorCurrent = new MotorCurrent();
		int myManualAdvanceAcceleration = 1;
		int myReferenceAcceleration = 1;
        double myMeasureToolSpeed = 10d;
        double myMeasureScanSpeed = 10d;
        /// <summary>
        /// Seven acceleration fields, one general and one per axis, each defaulting to 50; their
        /// properties never store or return 0 and replace it with 1.
        /// </summary>
        ushort mySpeedIncrement = 50;
        ushort mySpeedIncrementX = 50;
        ushort mySpeedIncrementY = 50;
        ushort mySpeedIncrementZ = 50;
        ushort mySpeedIncrementA = 50;
        ushort mySpeedIncrementB = 50;
        ushort mySpeedIncrementC = 50;
		ushort myRefSpeedIncrement = 50;
		byte mySlope = 1;
		byte myIncrementSlope = 10;
        bool myReferenceXYSimultan = false;
        bool myConstantWorkingSpeed = false;
        /// <summary>
        /// Backs StepDirectionTime and, with the next field, Frequence; GetCopyOfINIT2Struct reads
        /// both of these values from SteppingDriver, not from these fields.
        /// </summary>
        ushort myStepDirectionTime = 0;
        ushort myFrequence = 150;
        SteppingDriverSettings mySteppingDriverSettings = new SteppingDriverSettings();
        byte myPauseSlope = 1;
        AutoToolSettings myAutoToolChangeSettings = new AutoToolSettings();
        VacuumSettings myVacuumSettings = new VacuumSettings();
        PufferSettings myPufferSettings = new PufferSettings();
        uint myPlasmaUp = 0;
        uint myPlasmaDown = 0;
        /// <summary>
        /// The PlasmaSpeed getter substitutes 0.5 when this holds 0 or less.
        /// </summary>
        double myPlasmaSpeed = 0.5d;
        ushort myDebouncingTime = 0;
        Output myOut8kHz = Output.Con2Pin4;
        bool myOut8kHzOn = false;
        /// <summary>
        /// Cast to byte when copied into INIT2.OutkHz; in the default unchecked context only the
        /// low 8 bits survive, e.g. 300 becomes 44.
        /// </summary>
        int myOutkHz = 80;
        bool myReduceJerking = false;
        /// <summary>
        /// Copied unchanged into INIT2.SpeedChangerLevel.
        /// </summary>
        private sbyte mySpeedChangerLevel = 2;
        private float myReduceJerkingValue = 2.0f;
        #endregion 

        #region ----- Properties ------------------
        /// <summary>
        /// Typ des Steuergeräts.
        /// </summary>
        public SMC SMCType
		{
			get { return mySMCType; }
			set { mySMCType = value; }
		}

        /// <summary>
        /// PWM-Einstellungen.
        /// </summary>
        public PWMSettings PWM
        {
            // PotentiometerDisConnected of this object sets bit 16 of INIT2.Options.
            get { return myPWMSettings; }
            set { myPWMSettings = value; }
        }

        /// <summary>
        /// CounterCon2Input6-Einstellungen.
        /// </summary>
        public CounterCon2Input6 CounterCon2Input6
        {
            // Its On flag sets bit 32 of INIT2.Options.
            get { return myCounterCon2Input6; }
            set { myCounterCon2Input6 = value; }
        }

        /// <summary>
        /// MAC-Adresse des Steuergeräts.
        /// </summary>
        public string MACAddress
		{
			get { return myMACAddress; }
			set { myMACAddress = value; }
		}
		
		/// <summary>
		/// Einstellungen für Drehbankbetrieb
		/// </summary>
		public LatheSettings Lathe
		{
			get { return myLatheSettings; }
			set { myLatheSettings = value; }
		}
		
		/// <summary>
		/// Übertragungsgeschwindigkeit in Millisekunden. Standard 100ms.
		/// </summary>
		public int Interval
		{
			get { return myInterval; }
			set { myInterval = value; }
		}
		
		/// <summary>
		/// Basisgeschwindigkeit des PIC32-Systems.
		/// </summary>
		public uint PicFreq
		{
			get { return myPicFreq; }
			set { myPicFreq = value; }
		}
		
		/// <summary>
		/// Globale Werkstückposition.
		/// </summary>
		public GlobPosition GlobPosition
		{
			get { return myGlobPosition; }
			set { myGlobPosition = value; }
		}
		
		/// <summary>
		/// USB-Einstellungen.
		/// </summary>
		public USBSettings Usb
		{
			get { return myUsbSettings; }
			set { myUsbSettings = value; }
		}
		
		/// <summary>
		/// Einstellungen für tangentiales Schneiden.
		/// </summary>
		public TangentialGlobal TangentialGlobal
		{
			get { return myTangentialGlobal; }
			set { myTangentialGlobal = value; }
		}
		
		/// <summary>
		/// Kompensationseinstellungen.
		/// </summary>
		public CompensationSettings CompensationSettings
		{
			get { return myCompensationSettings; }
			set { myCompensationSettings = value; }
		}
		
		/// <summary>
		/// Log-Stufe.
		/// </summary>
		public byte Log
		{
			get { return myLogLevel; }
			set { myLogLevel = value; }
		}
		
		/// <summary>
		/// Sollen Jobs im Hintergrund aufbereitet werden?
		/// </summary>
		public bool CreateJobInBackGround
		{
			get { return myCreateJobInBackGround; }
			set { myCreateJobInBackGround = value; }
		}

        /// <summary>
        /// Wartezeit nach einem Achswechsel.
        /// </summary>
        public short WaitAfterAxisSwitch
        {
            get { return myWaitAfterAxisSwitch; }
            set { myWaitAfterAxisSwitch = value; }
        }
        /// <summary>
        /// Wartezeit nach einem Schaltvorgang.
        /// </summary>
        public short WaitAfterSwitch
        {
            get { return myWaitAfterSwitch; }
            set { myWaitAfterSwitch = value; }
        }

        /// <summary>
        /// Motor X als XY2-Achse betreiben.
        /// </summary>
        public bool OBVAVIA_XY2
        {
            get { return myOBVAVIA_XY2; }
            set { myOBVAVIA_XY2 = value; }
        }

        /// <summary>
        /// Erstes Eingabe-Event ignorieren.
        /// </summary>
        public bool IgnoreFirstInputChanged
        {
            get { return myIgnoreFirstInputChanged; }
            set { myIgnoreFirstInputChanged = value; }
        }

        /// <summary>
        /// Einstellungen der Ausgabesignale.
        /// </summary>
        public OutputSignals OutputSignals
        {
            get { return myOutputSignals; }
            set { myOutputSignals = value; }
        }

        /// <summary>
        /// Einstellungen für geglättete Geschwindigkeit.
        /// </summary>
        public SmoothSpeed SmoothSpeed
        {
            get { return mySmoothSpeed; }
            set { mySmoothSpeed = value; }
        }

        /// <summary>
        /// Einstellungen für die Reduzierung der Maximalgeschwindigkeit.
        /// </summary>
        public ReduceMaxSpeed ReduceMaxSpeed
        {
            get { return myReduceMaxSpeed; }
            set { myReduceMaxSpeed = value; }
        }

        /// <summary>
        /// Winkelkonstante.
        /// </summary>
        public float AngleConst
        {
            get { return myAngleConst; }
            set { myAngleConst = value; }
        }

        /// <summary>
        /// Winkel Alpha im Bogenmaß.
        /// </summary>
        public double Alpha
        {
            get { return myAlpha; }
            set { myAlpha = value; }
        }

        /// <summary>
        /// Geschwindigkeitsfaktor der A-Achse.
        /// </summary>
        public decimal ASpeedFactor
        {
            get { return myASpeedFactor; }
            set { myASpeedFactor = value; }
        }

        /// <summary>
        /// Kurvengeschwindigkeit.
        /// </summary>
        public float CurveSpeed
        {
            get { return myCurveSpeed; }
            set { myCurveSpeed = value; }
        }

        /// <summary>
        /// Verbindung über USB?
        /// </summary>
        public bool ConnectionByUSB
        {
            get { return myConnectionByUSB; }
            set { myConnectionByUSB = value; }
        }

        /// <summary>
        /// Sicherheitszeit.
        /// </summary>
        public byte SecurityTime
        {
            get { return mySecurityTime; }
            set { mySecurityTime = value; }
        }

        /// <summary>
        /// LAN-Einstellungen.
        /// </summary>
        public LanSettings Lan
        {
            // Lan feeds INIT2: DHCPServer off sets bit 8, AllowNextClient sets bit 64, and IPn,
            // Mask and DefaultGateway are converted with IP.ToUInt.
            get { return myLanSettings; }
            set { myLanSettings = value; }
        }
        #endregion

        /// <summary>
        /// Public read/write property without a summary; XmlSerializer still writes and reads it
        /// with the rest of the settings.
        /// </summary>
        public bool LaserOn
        {
            get { return myLaserOn; }
            set { myLaserOn = value; }
        }
        #region ----- Properties ------------------

        public OutputsInvert OutputsInvert
        {
            // SetToInitStruct copies the twelve OutputsOf… values of this object into the
            // CON3/CON4 fields of INIT, one pair for the base connectors and one pair for each of
            // the modules 1 to 5.
            get { return myOutputsInvert; }
            set { myOutputsInvert = value; }
        }


        /// <summary>
        /// Notaus-Liste.
        /// </summary>
        public List<EmergencySettings> Emergency
        {
            // The setter replaces the whole list; GetEmergency walks whatever list is held at call
            // time.
            get { return myEmergencySettings; }
            set { myEmergencySettings = value; }
        }

        /// <summary>
        /// Notaus über ID filtern.
        /// </summary>
        /// <param name="aID">Unique-ID des Notaus-Eintrags.</param>
        /// <returns>Notaus-Einstellungen.</returns>
        public EmergencySettings GetEmergency(string aID)
        {
            // Linear search in list order: the first entry whose ID equals aID under the string ==
            // operator (ordinal, case-sensitive) is returned, so with duplicate IDs later entries
            // are never found. A null aID matches an entry whose ID is null; a null list or a null
            // element throws NullReferenceException.
            for (int i = 0; i < this.Emergency.Count; i++)
            {
                if (Emergency[i].ID == aID)
                    return Emergency[i];

            }

            // Reached for an empty list or when no ID matches, so callers must check the result
            // for null.
            return null;
        }
        #endregion

        /// <summary>
        /// Notaus-Einstellungen 1.
        /// </summary>
        public EmergencySettings Emergency1
        {
            get { return myEmergencySettings1; }
            set { myEmergencySettings1 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 2.
        /// </summary>
        public EmergencySettings Emergency2
        {
            get { return myEmergencySettings2; }
            set { myEmergencySettings2 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 3.
        /// </summary>
        public EmergencySettings Emergency3
        {
            get { return myEmergencySettings3; }
            set { myEmergencySettings3 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 4.
        /// </summary>
        public EmergencySettings Emergency4
        {
            get { return myEmergencySettings4; }
            set { myEmergencySettings4 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 5.
        /// </summary>
        public EmergencySettings Emergency5
        {
            get { return myEmergencySettings5; }
            set { myEmergencySettings5 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 6.
        /// </summary>
        public EmergencySettings Emergency6
        {
            get { return myEmergencySettings6; }
            set { myEmergencySettings6 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 7.
        /// </summary>
        public EmergencySettings Emergency7
        {
            get { return myEmergencySettings7; }
            set { myEmergencySettings7 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 8.
        /// </summary>
        public EmergencySettings Emergency8
        {
            get { return myEmergencySettings8; }
            set { myEmergencySettings8 = value; }
        }

        /// <summary>
        /// Notaus-Einstellungen 9.
        /// </summary>
        public EmergencySettings Emergency9
        {
            get { return myEmergencySettings9; }
            set { myEmergencySettings9 = value; }
        }

        /// <summary>
        /// Hood-Einstellungen.
        /// </summary>
        public Hood HoodControl
        {
            // Returns myHood of type Hood, whereas the property named Hood below returns
            // myHoodSettings.
            get { return myHood; }
            set { myHood = value; }
        }
        /// <summary>
        /// Automatische Absaugung.
        /// </summary>
        public HoodSettings Hood
        {
            get { return myHoodSettings; }
            set { myHoodSettings = value; }
        }

        /// <summary>
        /// Monitoring der Achsen ein-/ausgeschalten?
        /// </summary>
        /// <returns>Monitoring an?</returns>
        public bool IsMonitoringOn()
        {
            // Checks the axes in order X, Y, Z, A, B, C and returns true at the first axis that is
            // switched on and has monitoring on; an axis with monitoring on but On false does not
            // count. E.g. X off with monitoring and Z on with monitoring gives true from the Z
            // check. The monitoring mask in SetToInitStruct, by contrast, ignores On.
            if (AxisX.On && AxisX.Monitoring.On)
                return true;
            else if (AxisY.On && AxisY.Monitoring.On)
                return true;
            else if (AxisZ.On && AxisZ.Monitoring.On)
                return true;
            else if (AxisA.On && AxisA.Monitoring.On)
                return true;
            else if (AxisB.On && AxisB.Monitoring.On)
                return true;
            else if (AxisC.On && AxisC.Monitoring.On)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Manuel-Verfahren Grenzgeschwindigkeit und Aktivierung.
        /// </summary>
        public MMoveSettings ManualMove
        {
            get { return myManualMoveSettings; }
            set { myManualMoveSettings = value; }
        }
        public double MaximumSpeedXY
        {
            get
            {
                // Only AxisX.MaximumSpeed is returned; the Y axis maximum is not consulted.
                return AxisX.MaximumSpeed;
            }
        }
        public uint GetMaxSpeed()
        {
            // Converts each axis's MaximumSpeed to a step rate with a Speed built from these
            // settings and keeps the largest: X through MaximumSpeedXY, then Z, A, B and C, while
            // AxisY is not included. E.g. rates X 8000, Z 4000, A 12000, B and C 0 give 12000. A
            // winning axis has GetSpeed called twice, once to compare and once to store.
            Speed tSpeed = new Speed(this);
            uint maxspeed = tSpeed.GetSpeed(AxisNumber.X, (float)MaximumSpeedXY);
            if (tSpeed.GetSpeed(AxisNumber.Z, (float)AxisZ.MaximumSpeed) > maxspeed)
                maxspeed = tSpeed.GetSpeed(AxisNumber.Z, (float)AxisZ.MaximumSpeed);
            if (tSpeed.GetSpeed(AxisNumber.A, (float)AxisA.MaximumSpeed) > maxspeed)
                maxspeed = tSpeed.GetSpeed(AxisNumber.A, (float)AxisA.MaximumSpeed);
            if (tSpeed.GetSpeed(AxisNumber.B, (float)AxisB.MaximumSpeed) > maxspeed)
                maxspeed = tSpeed.GetSpeed(AxisNumber.B, (float)AxisB.MaximumSpeed);
            if (tSpeed.GetSpeed(AxisNumber.C, (float)AxisC.MaximumSpeed) > maxspeed)
                maxspeed = tSpeed.GetSpeed(AxisNumber.C, (float)AxisC.MaximumSpeed);

            return maxspeed;
        }
		
		/// <summary>
		/// Takt-Einstellungen
		/// </summary>
		public Tact Tact
		{
			get { return myTact; }
			set { myTact = value; }
		}

        /// <summary>
        /// Handrad-Einstellungen
        /// </summary>
        public HandWheelSettings HandWheelSettings
        {
            get { return myHandWheelSettings; }
            set { myHandWheelSettings = value; }
        }
        /// <summary>
        /// Internal, so XmlSerializer skips it; the handwheel values come only from
        /// SetToInitHandWheelStruct.
        /// </summary>
        internal INIT_HANDWHEEL INIT_HANDWHEEL
        {
            get { return myINIT_HANDWHEEL; }
            set { myINIT_HANDWHEEL = value; }
        }

        /// <summary>
        /// Joystick-Einstellungen
        /// </summary>
        public JoystickSettings JoystickSettings
        {
            get { return myJoysticSettings; }
            set { myJoysticSettings = value; }
        }

        internal INIT_JOYSTICK INIT_JOYSTICK
        {
            get { return myINIT_JOYSTICK; }
            set { myINIT_JOYSTICK = value; }
        }

        /// <summary>
        /// Erzeugt die INIT2-Struktur aus den aktuellen Einstellungen.
        /// </summary>
        /// <param name="aJobTestMode">Job-Testmodus aktiv?</param>
        /// <param name="aReferenceCreated">Referenzfahrt bereits erfolgt?</param>
        /// <returns>INIT2-Struktur.</returns>
        internal INIT2 GetCopyOfINIT2Struct(bool aJobTestMode, bool aReferenceCreated)
        {
            // Builds a new INIT2 on every call and caches nothing, so settings changes show up on
            // the next call. Options is a bit mask: 1 backlash, 2 job test mode, 4 motor current,
            // 8 no DHCP server, 16 potentiometer disconnected, 32 counter on Con2 input 6, 64
            // allow a further client, 128 axis-related acceleration.
            INIT2 tInit2 = new INIT2();
            if (Backlash.On)
            {
                // Assigns instead of adding, so it has to come before the other bits; moved later
                // it would erase them. Backlash step counts are filled only when backlash is on.
                tInit2.Options = 1;
                tInit2.BacklashX = (uint)Backlash.GetXSteps(this);
                tInit2.BacklashY = (uint)Backlash.GetYSteps(this);
                tInit2.BacklashZ = (uint)Backlash.GetZSteps(this);
                tInit2.BacklashA = (uint)Backlash.GetASteps(this);
                tInit2.BacklashB = (uint)Backlash.GetBSteps(this);
                tInit2.BacklashC = (uint)Backlash.GetCSteps(this);
            }
            tInit2.PauseSlope = PauseSlope;

            //Bit 2: Job-Testmodus
            if (aJobTestMode)
            {
                // Each bit is added only if ControlByte.IsOne reports it clear and subtracted only
                // if it reports it set, so a bit can never be added twice and carry into the next
                // one. E.g. Options 1 with job test mode on becomes 3, and 7 with motor current
                // also on.
                if (!ControlByte.IsOne(2, tInit2.Options))
                    tInit2.Options += 2;
            }
            else if (ControlByte.IsOne(2, tInit2.Options))
                tInit2.Options -= 2;

            //Bit 4: Motorstrom
            if (MotorCurrent.On)
            {
                if (!ControlByte.IsOne(4, tInit2.Options))
                    tInit2.Options += 4;
            }
            else if (ControlByte.IsOne(4, tInit2.Options))
                tInit2.Options -= 4;

            //Bit 8: kein DHCP-Server
            if (Lan.DHCPServer)
            {
                // This bit has inverted meaning: it is cleared when the DHCP server is enabled and
                // set when it is not. E.g. backlash on and DHCPServer false give at least 1 + 8 =
                // 9.
                if (ControlByte.IsOne(8, tInit2.Options))
                    tInit2.Options -= 8;
            }
            else if (!ControlByte.IsOne(8, tInit2.Options))
                tInit2.Options += 8;

            //Bit 16: Potentiometer getrennt
            if (PWM.PotentiometerDisConnected)
            {
                if (!ControlByte.IsOne(16, tInit2.Options))
                    tInit2.Options += 16;
            }
            else if (ControlByte.IsOne(16, tInit2.Options))
                tInit2.Options -= 16;

            //Bit 32: Zähler an Con2 Eingang 6
            if (CounterCon2Input6.On)
            {
                if (!ControlByte.IsOne(32, tInit2.Options))
                    tInit2.Options += 32;
            }
            else if (ControlByte.IsOne(32, tInit2.Options))
                tInit2.Options -= 32;

            //Bit 64: weiteren Client zulassen
            if (Lan.AllowNextClient)
            {
                if (!ControlByte.IsOne(64, tInit2.Options))
                    tInit2.Options += 64;
            }
            else if (ControlByte.IsOne(64, tInit2.Options))
                tInit2.Options -= 64;

            //Bit 128: achsbezogene Beschleunigung
            if (AxisRelatedAccelerationOnOff && SMCType == SMC.SMC5D_M4)
            {
                // Bit 128 needs both AxisRelatedAccelerationOnOff and SMCType SMC.SMC5D_M4; with
                // any other controller type the bit is cleared even when the flag is on.
                if (!ControlByte.IsOne(128, tInit2.Options))
                    tInit2.Options += 128;
            }
            else if (ControlByte.IsOne(128, tInit2.Options))
                tInit2.Options -= 128;

            // Read through the properties, so a stored 0 arrives as 1.
            tInit2.Speed_IncrementX = SpeedIncrementX;
            tInit2.Speed_IncrementY = SpeedIncrementY;
            tInit2.Speed_IncrementZ = SpeedIncrementZ;
            tInit2.Speed_IncrementA = SpeedIncrementA;
            tInit2.Speed_IncrementB = SpeedIncrementB;
            tInit2.Speed_IncrementC = SpeedIncrementC;

            // The IP is converted only when IPn is non-empty and not the literal "by Hostname";
            // otherwise tInit2.IP keeps the value new INIT2 gave it. Mask and DefaultGateway are
            // converted without such a check.
            if (Lan.IPn.Length > 0 && Lan.IPn != "by Hostname")
                tInit2.IP = IP.ToUInt(Lan.IPn);
            tInit2.Mask = IP.ToUInt(Lan.Mask);
            tInit2.DefaultGateway = IP.ToUInt(Lan.DefaultGateway);

            // MaxFreq gets the full value, while the byte field MaxFreqP32 is clamped to at most
            // 150: a frequency of 200 gives 150, one of 120 gives 120.
            tInit2.MaxFreq = SteppingDriver.Frequence;
            if (SteppingDriver.Frequence <= 150)
                tInit2.MaxFreqP32 = (byte)SteppingDriver.Frequence;
            else
                tInit2.MaxFreqP32 = 150;
            tInit2.StepDirectionTime = SteppingDriver.StepDirectionTime;
            tInit2.DebouncingTime = DebouncingTime;

            tInit2.PlasmaUp = PlasmaUp;
            tInit2.PlasmaDown = PlasmaDown;
            // The plasma speed goes through the Z axis step conversion before being turned into a
            // period value with PicFreq; the PlasmaSpeed getter makes sure a value above 0 reaches
            // it.
            tInit2.PlasmaSpeed = Pic32Speed.GetPicPeriodSpeed(new Speed(this).GetSpeed(AxisNumber.Z, (float)PlasmaSpeed), PicFreq);

            // With the output switched off 0 is sent; otherwise the Output enum value is cast to
            // uint.
            if (Out8kHzOn)
                tInit2.Out8kHz = (uint)Out8kHz;
            else
                tInit2.Out8kHz = 0;
            tInit2.OutkHz = (byte)OutkHz;

            // StatusReference is 1 when the caller reports a completed reference run, else 0.
            if (aReferenceCreated)
                tInit2.StatusReference = 1;
            else
                tInit2.StatusReference = 0;

            tInit2.SpeedChangerLevel = SpeedChangerLevel;
            return tInit2;
        }

        /// <summary>
        /// Schritte pro Handrad-Raste begrenzt auf den ushort-Bereich, mindestens 1.
        /// </summary>
        private static ushort GetHandWheelSteps(Speed aSpeed, AxisNumber aAxis, float aValue)
        {
            // Worked values: a step count of 70000 is clamped to 65535 (ushort.MaxValue), 0
            // becomes 1 so every detent moves at least one step, and 250 passes through unchanged.
            uint tSteps = aSpeed.GetSpeed(aAxis, aValue);
            if (tSteps > ushort.MaxValue)
                tSteps = ushort.MaxValue;
            if (tSteps == 0)
                return 1;
            return (ushort)tSteps;
        }

        /// <summary>
        /// Handrad-Einstellungen in die INIT_HANDWHEEL-Struktur übertragen.
        /// </summary>
        internal void SetToInitHandWheelStruct()
        {
            // Writes into the stored myINIT_HANDWHEEL rather than returning a copy, so it must run
            // before INIT_HANDWHEEL is read. Step counts per detent are built for X, Y, Z, A and B
            // at both Speed01 and Speed001; the C axis gets none.
            Speed tSpeed = new Speed(this);

            myINIT_HANDWHEEL.Steps01X = GetHandWheelSteps(tSpeed, AxisNumber.X, (float)myHandWheelSettings.Speed01);
            myINIT_HANDWHEEL.Steps01Y = GetHandWheelSteps(tSpeed, AxisNumber.Y, (float)myHandWheelSettings.Speed01);
            myINIT_HANDWHEEL.Steps01Z = GetHandWheelSteps(tSpeed, AxisNumber.Z, (float)myHandWheelSettings.Speed01);
            myINIT_HANDWHEEL.Steps01A = GetHandWheelSteps(tSpeed, AxisNumber.A, (float)myHandWheelSettings.Speed01);
            myINIT_HANDWHEEL.Steps01B = GetHandWheelSteps(tSpeed, AxisNumber.B, (float)myHandWheelSettings.Speed01);

            myINIT_HANDWHEEL.Steps001X = GetHandWheelSteps(tSpeed, AxisNumber.X, (float)myHandWheelSettings.Speed001);
            myINIT_HANDWHEEL.Steps001Y = GetHandWheelSteps(tSpeed, AxisNumber.Y, (float)myHandWheelSettings.Speed001);
            myINIT_HANDWHEEL.Steps001Z = GetHandWheelSteps(tSpeed, AxisNumber.Z, (float)myHandWheelSettings.Speed001);
            myINIT_HANDWHEEL.Steps001A = GetHandWheelSteps(tSpeed, AxisNumber.A, (float)myHandWheelSettings.Speed001);
            myINIT_HANDWHEEL.Steps001B = GetHandWheelSteps(tSpeed, AxisNumber.B, (float)myHandWheelSettings.Speed001);

            // The XY limit is converted with the X axis scaling only; the Y axis steps per unit
            // play no part.
            myINIT_HANDWHEEL.V_MaxXY = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.X, (float)myHandWheelSettings.MaxSpeedXY), PicFreq);
            myINIT_HANDWHEEL.V_MaxZ = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.Z, (float)myHandWheelSettings.MaxSpeedZ), PicFreq);
            myINIT_HANDWHEEL.V_MaxA = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.A, (float)myHandWheelSettings.MaxSpeedA), PicFreq);
            myINIT_HANDWHEEL.V_MaxB = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.B, (float)myHandWheelSettings.MaxSpeedB), PicFreq);
            myINIT_HANDWHEEL.Option = myHandWheelSettings.Option;
        }

        /// <summary>
        /// Joystick-Einstellungen in die INIT_JOYSTICK-Struktur übertragen.
        /// </summary>
        internal void SetToInitJoystickStruct()
        {
            // Like the handwheel method, fills the stored myINIT_JOYSTICK in place; the XY limit
            // uses X axis scaling, only XY and Z limits are set, and Options and XYDiagonal are
            // copied unchanged.
            Speed tSpeed = new Speed(this);
            myINIT_JOYSTICK.V_MaxXY = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.X, (float)myJoysticSettings.MaxSpeedXY), PicFreq);
            myINIT_JOYSTICK.V_MaxZ = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.Z, (float)myJoysticSettings.MaxSpeedZ), PicFreq);
            myINIT_JOYSTICK.Options = myJoysticSettings.Options;
            myINIT_JOYSTICK.XYDiagonal = myJoysticSettings.XYDiagonal;
        }

        /// <summary>
        /// Einstellungen in die INIT-Struktur übertragen.
        /// </summary>
        internal void SetToInitStruct()
        {
            // Replaces myINIT with a fresh object on each call, so every INIT field not set below
            // returns to its default; the later += steps depend on that fresh start.
            myINIT = new INIT() { Increment_Slope = IncrementSlope, Speed_Increment = SpeedIncrement, SecurityTime = SecurityTime, Slope = Slope };

            //Achslängen (Z2-Versatz abziehen)
            myINIT.max_X = StepCalc.GetAxisLength(AxisX);
            // The Z2 offset shortens X and Y only when Z2 is on and the offset is positive. E.g.
            // if GetAxisLength yields 50000 and the offset converts to 2000, max_X becomes 48000.
            if (myZ2Settings.On && myZ2Settings.OffsetX > 0d)
                myINIT.max_X -= StepCalc.GetLength(AxisX, myZ2Settings.OffsetX);
            myINIT.max_Y = StepCalc.GetAxisLength(AxisY);
            if (myZ2Settings.On && myZ2Settings.OffsetY > 0d)
                myINIT.max_Y -= StepCalc.GetLength(AxisY, myZ2Settings.OffsetY);
            myINIT.max_Z = StepCalc.GetAxisLength(AxisZ);
            myINIT.max_A = StepCalc.GetAxisLength(AxisA);
            myINIT.max_B = StepCalc.GetAxisLength(AxisB);
            myINIT.max_C = StepCalc.GetAxisLength(AxisC);

            //Achsüberwachung beim manuellen Verfahren als Bitmaske
            myINIT.Manual_Moving_Axis_Monitoring = 0;
            // Monitoring mask with X=1, Y=2, Z=4, A=8, B=16, C=32, taken from Monitoring.On alone
            // without checking whether the axis is switched on. E.g. X and Z monitored give 5.
            if (AxisX.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 1;
            if (AxisY.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 2;
            if (AxisZ.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 4;
            if (AxisA.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 8;
            if (AxisB.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 16;
            if (AxisC.Monitoring.On)
                myINIT.Manual_Moving_Axis_Monitoring += 32;

            // With Z monitoring on, the safety height is the step count for Monitoring.MinPos;
            // otherwise the step count for a distance of 0.
            if (AxisZ.Monitoring.On)
                myINIT.Security_Z_Height = (uint)StepCalc.GetSteps(AxisZ.StepsTurn, AxisZ.WayTurn, AxisZ.Monitoring.MinPos);
            else
                myINIT.Security_Z_Height = (uint)StepCalc.GetSteps(AxisZ.StepsTurn, AxisZ.WayTurn, 0d);

            //Freigabe XY2 / C-Achse
            bool tCOnXY2Output = false;
            // C on with ConnectionType 0 gives 4 and sets tCOnXY2Output; C on with any other type
            // gives 12. A doubled X or Y adds 1 or 2 only when tCOnXY2Output is false, and Y wins
            // if both are doubled. E.g. C on with type 1 and Y doubled: 12 + 2 = 14; C on with
            // type 0 and X doubled: stays 4.
            myINIT.Enabling_XY2_C = 0;
            if (AxisC.On)
            {
                if (AxisC.ConnectionType == 0)
                {
                    myINIT.Enabling_XY2_C = 4;
                    tCOnXY2Output = true;
                }
                else
                    myINIT.Enabling_XY2_C = 12;
            }
            if (!tCOnXY2Output && (AxisX.Double || AxisY.Double))
            {
                if (AxisY.Double)
                    myINIT.Enabling_XY2_C += 2;
                else
                    myINIT.Enabling_XY2_C += 1;
            }

            // The CON2 outputs come from OutputDirection.GetCon2, which receives these settings.
            OutputDirection tOutputDirection = new OutputDirection();
            myINIT.CON2_OUTPUTS = tOutputDirection.GetCon2(this);

            // DriveDirectionInvert_C is 1 for inverted drive direction plus 2 for inverted
            // reference direction, so both give 3; it starts from the default of the fresh INIT
            // built at the top.
            if (AxisC.DriveDirectionInvert)
                myINIT.DriveDirectionInvert_C = 1;
            if (AxisC.ReferenceDriveDirectionInvert)
                myINIT.DriveDirectionInvert_C += 2;

            myINIT.CON3_OUTPUTS = OutputsInvert.OutputsOfCon3;
            myINIT.CON4_OUTPUTS = OutputsInvert.OutputsOfCon4;
            myINIT.CON3_MOD1_OUTPUTS = OutputsInvert.OutputsOfMod1Con3;
            myINIT.CON4_MOD1_OUTPUTS = OutputsInvert.OutputsOfMod1Con4;
            myINIT.CON3_MOD2_OUTPUTS = OutputsInvert.OutputsOfMod2Con3;
            myINIT.CON4_MOD2_OUTPUTS = OutputsInvert.OutputsOfMod2Con4;
            myINIT.CON3_MOD3_OUTPUTS = OutputsInvert.OutputsOfMod3Con3;
            myINIT.CON4_MOD3_OUTPUTS = OutputsInvert.OutputsOfMod3Con4;
            myINIT.CON3_MOD4_OUTPUTS = OutputsInvert.OutputsOfMod4Con3;
            myINIT.CON4_MOD4_OUTPUTS = OutputsInvert.OutputsOfMod4Con4;
            myINIT.CON3_MOD5_OUTPUTS = OutputsInvert.OutputsOfMod5Con3;
            myINIT.CON4_MOD5_OUTPUTS = OutputsInvert.OutputsOfMod5Con4;

            // Each axis's StartStopSpeed is converted with its own axis scaling and then to a
            // period value with PicFreq.
            Speed tSpeed = new Speed(this);
            myINIT.V_start_stopX = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.X, (float)AxisX.StartStopSpeed), PicFreq);
            myINIT.V_start_stopY = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.Y, (float)AxisY.StartStopSpeed), PicFreq);
            myINIT.V_start_stopZ = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.Z, (float)AxisZ.StartStopSpeed), PicFreq);
            myINIT.V_start_stopA = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.A, (float)AxisA.StartStopSpeed), PicFreq);
            myINIT.V_start_stopB = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.B, (float)AxisB.StartStopSpeed), PicFreq);
            myINIT.V_start_stopC = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.C, (float)AxisC.StartStopSpeed), PicFreq);
        }

        /// <summary>
        /// Einstellungen in die INIT_REFERENCE-Struktur übertragen.
        /// </summary>
        internal void SetToInitReferenceStruct()
        {
            // Like SetToInitStruct, rebuilds the whole object, so fields not set below return to
            // their defaults; ReferencePoint keeps that default when no reference position flag is
            // set.
            myInitReference = new INIT_REFERENCE() { Increment_Slope = IncrementSlope, Speed_Increment = RefSpeedIncrement };
            // X, Y and Z are cast to ushort; A, B and C are assigned without a cast.
            myInitReference.MOVE_FROM_X = (ushort)AxisX.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Y = (ushort)AxisY.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Z = (ushort)AxisZ.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_A = AxisA.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_B = AxisB.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_C = AxisC.MoveFromReferenceSwitch;

            //Eingeschaltete Achsen als Bitmaske
            myInitReference.OnOffAxes = 0;
            // Switched-on axes as a mask: X=1, Y=2, Z=4, A=8, B=16, C=32; e.g. X, Y and Z on gives
            // 7.
            if (AxisX.On)
                myInitReference.OnOffAxes += 1;
            if (AxisY.On)
                myInitReference.OnOffAxes += 2;
            if (AxisZ.On)
                myInitReference.OnOffAxes += 4;
            if (AxisA.On)
                myInitReference.OnOffAxes += 8;
            if (AxisB.On)
                myInitReference.OnOffAxes += 16;
            if (AxisC.On)
                myInitReference.OnOffAxes += 32;

            // Each axis's reference pin number is turned into the value ConServices.GetInRef
            // returns; those values are also what the open/close mask below is built from.
            ConServices tConServices = new ConServices();
            myInitReference.X_REFERENCE = tConServices.GetInRef(AxisX.ReferencePinNumber);
            myInitReference.Y_REFERENCE = tConServices.GetInRef(AxisY.ReferencePinNumber);
            myInitReference.Z_REFERENCE = tConServices.GetInRef(AxisZ.ReferencePinNumber);
            myInitReference.A_REFERENCE = tConServices.GetInRef(AxisA.ReferencePinNumber);
            myInitReference.B_REFERENCE = tConServices.GetInRef(AxisB.ReferencePinNumber);
            myInitReference.C_REFERENCE = tConServices.GetInRef(AxisC.ReferencePinNumber);
            // Both doubled cases write X2_REFERENCE; when X and Y are both doubled, the Y pin is
            // kept because it is assigned last.
            if (AxisX.Double)
                myInitReference.X2_REFERENCE = tConServices.GetInRef(AxisX.DoubleRefPin);
            if (AxisY.Double)
                myInitReference.X2_REFERENCE = tConServices.GetInRef(AxisY.DoubleRefPin);

            //Öffner/Schließer der Referenzschalter
            myInitReference.OpenCloseSwitch = 0;
            // The mask ORs in the reference value of each axis whose switch is inverted. E.g. if
            // X_REFERENCE were 0x01 and Z_REFERENCE 0x04 and both switches inverted,
            // OpenCloseSwitch would be 0x05.
            if (AxisX.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.X_REFERENCE;
            if (AxisY.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.Y_REFERENCE;
            if (AxisZ.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.Z_REFERENCE;
            if (AxisA.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.A_REFERENCE;
            if (AxisB.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.B_REFERENCE;
            if (AxisC.ReferenceSwitchInvert)
                myInitReference.OpenCloseSwitch |= myInitReference.C_REFERENCE;
            // The second reference switch takes its inversion from DoubleX2Y2.X2Y2Invert rather
            // than from an axis flag.
            if ((AxisX.Double || AxisY.Double) && DoubleX2Y2.X2Y2Invert)
                myInitReference.OpenCloseSwitch |= myInitReference.X2_REFERENCE;

            // The XY reference speed uses AxisX.ReferenceSpeed with X scaling;
            // AxisY.ReferenceSpeed is not read.
            Speed tSpeed = new Speed(this);
            myInitReference.V_REFERENCE_XY = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.X, (float)AxisX.ReferenceSpeed), PicFreq);
            myInitReference.V_REFERENCE_Z = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.Z, (float)AxisZ.ReferenceSpeed), PicFreq);
            myInitReference.V_REFERENCE_A = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.A, (float)AxisA.ReferenceSpeed), PicFreq);
            myInitReference.V_REFERENCE_B = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.B, (float)AxisB.ReferenceSpeed), PicFreq);
            myInitReference.V_REFERENCE_C = Pic32Speed.GetPicPeriodSpeed(tSpeed.GetSpeed(AxisNumber.C, (float)AxisC.ReferenceSpeed), PicFreq);

            //Lage des Referenzpunkts
            if (ReferencePosition.ReferenceLU)
                myInitReference.ReferencePoint = 0;
            // The flags are checked in order LU=0, LO=1, RO=2, RU=3, each later true flag
            // overwriting the earlier one: if LO and RU are both set the result is 3.
            if (ReferencePosition.ReferenceLO)
                myInitReference.ReferencePoint = 1;
            if (ReferencePosition.ReferenceRO)
                myInitReference.ReferencePoint = 2;
            if (ReferencePosition.ReferenceRU)
                myInitReference.ReferencePoint = 3;
        }

        /// <summary>
        /// Internal, so not serialized; after Load it holds the initializer values until
        /// SetToInitStruct runs.
        /// </summary>
        internal INIT INIT
        {
            get { return myINIT; }
            set { myINIT = value; }
        }

        /// <summary>
        /// Internal as well; current only after SetToInitReferenceStruct has rebuilt it.
        /// </summary>
        internal INIT_REFERENCE INIT_REFERENCE
        {
            get { return myInitReference; }
            set { myInitReference = value; }
        }

        /// <summary>
        /// Passwort-Einstellungen.
        /// </summary>
        public PasswordSettings Password
        {
            get { return myPasswordSettings; }
            set { myPasswordSettings = value; }
        }
		
        /// <summary>
        /// Doppelte X2Y2-Achsen Einstellungen.
        /// </summary>
        public DoubleX2Y2Settings DoubleX2Y2
        {
            get { return myDoubleX2Y2Settings; }
            set { myDoubleX2Y2Settings = value; }
        }
		
        /// <summary>
        /// Position der Referenz-Endschalter
        /// </summary>
        public ReferencePosition ReferencePosition
        {
            get { return myReferencePosition; }
            set { myReferencePosition = value; }
        }
		
        /// <summary>
        /// Einstellungen für die Sperrung von Arbeitsbereichen.
        /// </summary>
        public RestrictedAreaSettings RestrictedArea
        {
            get { return myRestrictedAreaSettings; }
            set { myRestrictedAreaSettings = value; }
        }
		
        /// <summary>
        /// Tastenbedienung normal oder erweitert.
        /// </summary>
        public bool KeyMoveNormal
        {
            get { return myKeyMoveNormal; }
            set { myKeyMoveNormal = value; }
        }
		
        /// <summary>
        /// Z2-Einstellungen.
        /// </summary>
        public Z2Settings Z2
        {
            get { return myZ2Settings; }
            set { myZ2Settings = value; }
        }
		
        /// <summary>
        /// Spiel-Einstellungen der Achsen und Ein/Ausschalten.
        /// </summary>
        public BacklashSettings Backlash
        {
            // When On, GetCopyOfINIT2Struct sets bit 1 of Options and asks this object for a step
            // count per axis, passing these settings.
            get { return myBacklash; }
            set { myBacklash = value; }
        }
		
        /// <summary>
        /// Einstellungen der Eingänge.
        /// </summary>
        public InputRequestSettings InputRequestSettings
        {
            get { return myInputSettings; }
            set { myInputSettings = value; }
        }
		
        /// <summary>
        /// Einstellungen für Pausenfunktionen.
        /// </summary>
        public Pause Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }
		
        /// <summary>
        /// Spindelausgabe.
        /// </summary>
        public Output Spindle
        {
            get { return mySpindle; }
            set { mySpindle = value; }
        }
		
        /// <summary>
        /// Spindelausgabe ein/aus.
        /// </summary>
        public bool SpindleOn
        {
            get { return mySpindleOn; }
            set { mySpindleOn = value; }
        }

        /// <summary>
        /// Spindle speed level last set in the spindle dialog.
        /// </summary>
        public byte SpindleSpeed { get; set; }

        /// <summary>
        /// Highest PWM value of the spindle output; the dialog's levels are scaled to it.
        /// </summary>
        public byte MAXSpindleSpeedOutput { get; set; } = 226;
		
        /// <summary>
        /// Pumpenausgabe.
        /// </summary>
        public Output Pump
        {
            get { return myPump; }
            set { myPump = value; }
        }
		
        /// <summary>
        /// X-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisX
        {
            get { return mySMCAxisX; }
            // The setter replaces the whole axis object; the methods here read the axes through
            // the properties on each call, so a replaced axis is used from the next call on.
            set { mySMCAxisX = value; }
        }
		
        /// <summary>
        /// Y-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisY
        {
            get { return mySMCAxisY; }
            set { mySMCAxisY = value; }
        }
		
        /// <summary>
        /// Z-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisZ
        {
            get { return mySMCAxisZ; }
            set { mySMCAxisZ = value; }
        }
		
        /// <summary>
        /// A-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisA
        {
            get { return mySMCAxisA; }
            set { mySMCAxisA = value; }
        }
		
        /// <summary>
        /// B-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisB
        {
            get { return mySMCAxisB; }
            set { mySMCAxisB = value; }
        }
		
        /// <summary>
        /// C-Achsen-Einstellungen.
        /// </summary>
        public SMCAxis AxisC
        {
            get { return myAxisC; }
            set { myAxisC = value; }
        }
		
		/// <summary>
		/// Name der Einstellung falls mehrere Profile angelegt werden sollen.
		/// </summary>
		public string Name
		{
			get	{ return myName; }
			set	{ myName = value; }
		}
		
		/// <summary>
		/// Höhensensor.
		/// </summary>
		public HeightSensor HeightSensor
		{
			get
			{
				return myHeightSensor;
			}
			set
			{
				myHeightSensor = value;
			}
		}
		
		/// <summary>
		/// Nullpunkt-Messung im Einrichten.
		/// </summary>
		public MeasureZForZeroPoint MeasureZForZeroPoint
		{
			get
			{
				return myMeasureZForZeroPoint;
			}
			set
			{
				myMeasureZForZeroPoint = value;
			}
		}

        /// <summary>
        /// Nullpunkt-Messung im Einrichten mit den Messung pro Block.
        /// </summary>
        public MeasureZForZeroPoint MeasureZPerBlockPin
        {
            get { 
                // Every read runs the compatibility step first, so reading the property can change
                // myMeasureZPerBlockPin.Pin; the setter runs it after storing, which also covers a
                // value assigned during Load.
                ReverseCompatibility_MeasureZPerBlockPin(); return myMeasureZPerBlockPin; 
            }
            set 
            { 
                myMeasureZPerBlockPin = value; 
                ReverseCompatibility_MeasureZPerBlockPin(); 
            }
        }

        private void ReverseCompatibility_MeasureZPerBlockPin()
        {
            // Input.Default marks a value that was never set; then Pin and PinInvert are copied
            // from MeasureZForZeroPoint. If that pin is Input.Default too, nothing visibly changes
            // and the copy repeats on the next access.
            if (myMeasureZPerBlockPin.Pin == Input.Default) //Wenn alt-SAD-Version geladen.
            {
                myMeasureZPerBlockPin.Pin = MeasureZForZeroPoint.Pin;
                myMeasureZPerBlockPin.PinInvert = MeasureZForZeroPoint.PinInvert;
            }
        }


		/// <summary>
		/// Reihenfolge der Referenzfahrten.
		/// </summary>
		public List<AxisNumber> RefSeq { get; set; } = new List<AxisNumber>();
		
		/// <summary>
		/// X- und Y-Achse Referenzfahrt gleichzeitig.
		/// </summary>
		public bool ReferenceXYSimultan
		{
			get { return myReferenceXYSimultan; }
			set { myReferenceXYSimultan = value; }
		}
		
        /// <summary>
        /// Konstante Arbeitsgeschwindigkeit.
        /// </summary>
        public bool ConstantWorkingSpeed
        {
            get { return myConstantWorkingSpeed; }
            set { myConstantWorkingSpeed = value; }
        }
		
		/// <summary>
		/// Einstellungen für den Motorstrom.
		/// </summary>
		public MotorCurrent MotorCurrent
		{
			// Its On flag sets bit 4 of INIT2.Options.
			get { return myMotorCurrent; }
			set { myMotorCurrent = value; }
		}
		
		/// <summary>
		/// Beschleunigung für eine manuelle Vorschubbewegung.
		/// </summary>
		public int ManualAdvanceAcceleration
		{
			get { return myManualAdvanceAcceleration; }
			set { myManualAdvanceAcceleration = value; }
		}
		
		/// <summary>
		/// Beschleunigung für Referenzfahrt.
		/// </summary>
		public int ReferenceAcceleration
		{
			get { return myReferenceAcceleration; }
			set { myReferenceAcceleration = value; }
		}
		
		/// <summary>
		/// Geschwindigkeit der Z-Achse für Längenmessung eines Tools.
		/// </summary>
		public double MeasureToolSpeed
		{
			get { return myMeasureToolSpeed; }
			set { myMeasureToolSpeed = value; }
		}
		
		/// <summary>
		/// Geschwindigkeit der Z-Achse für Werkstückmessen (Scan).
		/// </summary>
		public double MeasureScanSpeed
		{
			get { return myMeasureScanSpeed; }
			set { myMeasureScanSpeed = value; }
		}
		
		/// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit (von StartStop bis Max) [Steps/ Sek]. Mindestwert 1.
		/// </summary>
		public ushort SpeedIncrement
		{
			// Both accessors keep the value at least 1: setting 0 stores 1, and a stored 0 is
			// turned into 1 on read. SetToInitStruct uses it as Speed_Increment of INIT.
			get
			{
				if (mySpeedIncrement == 0)
					mySpeedIncrement = 1;
				return mySpeedIncrement;
			}
			set
			{
				mySpeedIncrement = value;
				if (mySpeedIncrement == 0)
					mySpeedIncrement = 1;
			}
		}
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die X-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementX
        {
            // Same minimum-of-1 rule as SpeedIncrement; GetCopyOfINIT2Struct sends it as
            // Speed_IncrementX, and the Y, Z, A, B and C properties below follow the same pattern
            // into their own INIT2 fields.
            get
            {
                if (mySpeedIncrementX == 0)
                    mySpeedIncrementX = 1;
                return mySpeedIncrementX;
            }
            set
            {
                mySpeedIncrementX = value;
                if (mySpeedIncrementX == 0)
                    mySpeedIncrementX = 1;
            }
        }
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die Y-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementY
        {
            get
            {
                if (mySpeedIncrementY == 0)
                    mySpeedIncrementY = 1;
                return mySpeedIncrementY;
            }
            set
            {
                mySpeedIncrementY = value;
                if (mySpeedIncrementY == 0)
                    mySpeedIncrementY = 1;
            }
        }
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die Z-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementZ
        {
            get
            {
                if (mySpeedIncrementZ == 0)
                    mySpeedIncrementZ = 1;
                return mySpeedIncrementZ;
            }
            set
            {
                mySpeedIncrementZ = value;
                if (mySpeedIncrementZ == 0)
                    mySpeedIncrementZ = 1;
            }
        }
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die A-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementA
        {
            get
            {
                if (mySpeedIncrementA == 0)
                    mySpeedIncrementA = 1;
                return mySpeedIncrementA;
            }
            set
            {
                mySpeedIncrementA = value;
                if (mySpeedIncrementA == 0)
                    mySpeedIncrementA = 1;
            }
        }
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die B-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementB
        {
            get
            {
                if (mySpeedIncrementB == 0)
                    mySpeedIncrementB = 1;
                return mySpeedIncrementB;
            }
            set
            {
                mySpeedIncrementB = value;
                if (mySpeedIncrementB == 0)
                    mySpeedIncrementB = 1;
            }
        }
        /// <summary>
        /// Beschleunigung der Fahrgeschwindigkeit für die C-Achse (von StartStop bis Max) [Steps/ Sek].
        /// </summary>
        public ushort SpeedIncrementC
        {
            get
            {
                if (mySpeedIncrementC == 0)
                    mySpeedIncrementC = 1;
                return mySpeedIncrementC;
            }
            set
            {
                mySpeedIncrementC = value;
                if (mySpeedIncrementC == 0)
                    mySpeedIncrementC = 1;
            }
        }

        /// <summary>
        /// Achsen-relative Beschleunigung ein/aus.
        /// </summary>
        public bool AxisRelatedAccelerationOnOff { get; set; } = false;

        /// <summary>
        /// Wert für das Reduzieren der Geschwindigkeitsschwankungen.
        /// </summary>
        public float ReduceJerkingValue
        {
            get { return myReduceJerkingValue; }
            set { myReduceJerkingValue = value; }
        }


		/// <summary>
		/// Schrittbeschleunigung bei Referenzfahrt [Steps/ Sek].
		/// </summary>
		public ushort RefSpeedIncrement
		{
			// Same minimum of 1; SetToInitReferenceStruct uses it as Speed_Increment of
			// INIT_REFERENCE.
			get
			{
				if (myRefSpeedIncrement == 0)
					myRefSpeedIncrement = 1;
				return myRefSpeedIncrement;
			}
			set
			{
				myRefSpeedIncrement = value;
				if (myRefSpeedIncrement == 0)
					myRefSpeedIncrement = 1;
			}
		}
		
		/// <summary>
		/// Steigung der linearen Beschleunigungsrampe (empfohlen 1).
		/// </summary>
		public byte Slope
		{
			// Slope goes into INIT; IncrementSlope goes into both INIT and INIT_REFERENCE.
			get { return mySlope; }
			set { mySlope = value; }
		}
		
		/// <summary>
		/// Steigung der variablen Inkrement-Rampe.
		/// </summary>
		public byte IncrementSlope
		{
			get { return myIncrementSlope; }
			set { myIncrementSlope = value; }
		}
        /// <summary>
        /// Richtungswechselzeit der Schrittmotoren in Mikrosekunden (Default 0).
        /// </summary>
        public ushort StepDirectionTime
        {
            get { return myStepDirectionTime; }
            set { myStepDirectionTime = value; }
        }

        /// <summary>
        /// Frequenz in Hz.
        /// </summary>
        public ushort Frequence
        {
            get { return myFrequence; }
            set { myFrequence = value; }
        }

        /// <summary>
        /// Einstellungen der Schrittmotor-Treiberhardware.
        /// </summary>
        public SteppingDriverSettings SteppingDriver
        {
            get { return mySteppingDriverSettings; }
            set { mySteppingDriverSettings = value; }
        }
		
		/// <summary>
		/// Pause-Abbau-Rampe (empfohlen 1).
		/// </summary>
		public byte PauseSlope
		{
			// Copied into INIT2.PauseSlope.
			get { return myPauseSlope; }
			set { myPauseSlope = value; }
		}

		/// <summary>
		/// Automatischer Werkzeugwechsel.
		/// </summary>
		public AutoToolSettings AutoToolChangeSettings
		{
			get { return myAutoToolChangeSettings; }
			set { myAutoToolChangeSettings = value; }
		}

        ///<summary>
        ///Vacuum-Einstellungen.
        ///</summary>
        public VacuumSettings Vacuum
        {
            get { return myVacuumSettings; }
            set { myVacuumSettings = value; }
        }


        ///<summary>
        ///Puffer-Einstellungen.
        ///</summary>
        public PufferSettings Puffer
        {
            get { return myPufferSettings; }
            set { myPufferSettings = value; }
        }
        #region ----- Methoden --------------------

        /// <summary>
        /// Berechnung der Beschleunigung für die X-Achse für Arbeitsgeschwindigkeit
        /// </summary>
        /// <returns>Weg in MM</returns>
        public float GetAccelerationXY()
        {
            //geringste Geschwindigkeit
            UInt32 StartStopSpeed = Speed.GetSpeed(AxisNumber.X, (float)this.mySMCAxisX.StartStopSpeed, this);
            //höchste Geschwindigkeit
            UInt32 MaximumSpeed = Speed.GetSpeed(AxisNumber.X, (float)this.mySMCAxisX.MaximumSpeed, this);
            
            //ACHTUNG: Züge überall auf XY2
            ABWay ab = new ABWay(this.myINIT, this.GetCopyOfINIT2Struct(false, false));
            // ABWay gets the INIT currently held in myINIT, which reflects the settings only after
            // SetToInitStruct has run, and an INIT2 built without job test mode or reference
            // status. GetBrakeWay works on unit deltas in X and Y between the converted maximum
            // and start/stop step rates; its result is multiplied by the X resolution to get
            // millimetres.
            double way = ab.GetBrakeWay(new DStruct() { DeltaX = 1, DeltaY = 1 }, MaximumSpeed, StartStopSpeed);
            // The X resolution scales the diagonal move; the Y resolution does not enter.
            double res = GetXAxisResolution();
            return (float)(res * way);
        }
        /// <summary>
        /// Berechnung der Beschleunigung für die X-Achse für Arbeitsgeschwindigkeit
        /// </summary>
        /// <returns>Weg in MM</returns>
        public float GetAccelerationXY(double aStartStopSpeed, double aMaximumSpeed)
        {
            //geringste Geschwindigkeit
            UInt32 StartStopSpeed = Speed.GetSpeed(AxisNumber.X, (float)aStartStopSpeed, this);
            //höchste Geschwindigkeit
            UInt32 MaximumSpeed = Speed.GetSpeed(AxisNumber.X, (float)aMaximumSpeed, this);

            //ACHTUNG: Züge überall auf XY2
            ABWay ab = new ABWay(this.myINIT, this.GetCopyOfINIT2Struct(false, false));
            // Same computation, but both speeds come from the caller instead of from AxisX.
            double way = ab.GetBrakeWay(new DStruct() { DeltaX = 1, DeltaY = 1 }, MaximumSpeed, StartStopSpeed);
            double res = GetXAxisResolution();
            return (float)(res * way);
        }

        /// <summary>
        /// Berechnung der Beschleunigung für die X-Achse für Arbeitsgeschwindigkeit
        /// </summary>
        /// <param name="aMaxSpeed">Maximalgeschwindigkiet für die Berechnung</param>
        /// <returns>Weg in MM</returns>
        public float GetAccelerationXY(float aMaxSpeed)
        {
            //geringste Geschwindigkeit
            UInt32 StartStopSpeed = Speed.GetSpeed(AxisNumber.X, (float)this.mySMCAxisX.StartStopSpeed, this);
            //höchste Geschwindigkeit
            UInt32 MaximumSpeed = Speed.GetSpeed(AxisNumber.X, aMaxSpeed, this);

            //ACHTUNG: Züge überall auf XY2
            ABWay ab = new ABWay(this.myINIT, this.GetCopyOfINIT2Struct(false, false));
            // Only the maximum speed comes from the caller; the start/stop speed is still
            // AxisX.StartStopSpeed.
            double way = ab.GetBrakeWay(new DStruct() { DeltaX = 1, DeltaY = 1 }, MaximumSpeed, StartStopSpeed);
            double res = GetXAxisResolution();
            return (float)(res * way);
        }

        /// <summary>
        /// Berechnung der Höhenschritte der Z-Achse für Arbeitsgeschwindigkeit
        /// </summary>
        /// <returns></returns>
        public float GetAccelerationZ(double aStartStopSpeed, double aMaximumSpeed)
        {
            //geringste Geschwindigkeit
            UInt32 StartStopSpeed = Speed.GetSpeed(AxisNumber.Z, (float)aStartStopSpeed, this);
            //höchste Geschwindigkeit
            UInt32 MaximumSpeed = Speed.GetSpeed(AxisNumber.Z, (float)aMaximumSpeed, this);
            //ACHTUNG: Züge überall auf XY2
            ABWay ab = new ABWay(this.myINIT, this.GetCopyOfINIT2Struct(false, false));
            // Only a Z delta of 1 is passed, so the move is Z alone, scaled by the Z resolution;
            // both speeds come from the caller.
            double way = ab.GetBrakeWay(new DStruct() { DeltaZ = 1, }, MaximumSpeed, StartStopSpeed);
            double res = GetZAxisResolution();
            return (float)(res * way);
        }

        /// <summary>
        /// Berechnung der Höhenschritte der Z-Achse
        /// </summary>
        /// <returns></returns>
        public float GetAccelerationZ()
        {
            //geringste Geschwindigkeit
            UInt32 StartStopSpeed = Speed.GetSpeed(AxisNumber.Z, (float)this.mySMCAxisZ.StartStopSpeed, this);
            //höchste Geschwindigkeit
            UInt32 MaximumSpeed = Speed.GetSpeed(AxisNumber.Z, (float)this.mySMCAxisZ.MaximumSpeed, this);
            //ACHTUNG: Züge überall auf XY2
            ABWay ab = new ABWay(this.myINIT, this.GetCopyOfINIT2Struct(false, false));
            // Parameterless form using AxisZ's own start/stop and maximum speeds, otherwise
            // identical to the overload above.
            double way = ab.GetBrakeWay(new DStruct() { DeltaZ = 1, }, MaximumSpeed, StartStopSpeed);
            double res = GetZAxisResolution();
            return (float)(res * way);
        }
        #endregion

        #region ----- Laden/Speichern de -serialisieren der Einstellungen ----------
        /// <summary>
        /// Laden der Einstellungen
        /// </summary>
        /// <param name="aFullPath">Dateiname</param>
        /// <returns>Einstellungsklasse</returns>
        public static SMCSettings Load(string aFullPath)
		{
			// Returns null only when the file does not exist; any error while reading or
			// deserializing reaches the caller as an exception. The reader is created inside try
			// so the finally block closes it on failure too.
			if (System.IO.File.Exists(aFullPath))
			{
				XmlSerializer tserializer = null;
				XmlTextReader txtreader = null;
				tserializer = new XmlSerializer(typeof(SMCSettings));
				try
				{
				  txtreader = new XmlTextReader(aFullPath);
				  // Prohibit makes the reader throw an XmlException when the file contains a DTD
				  // instead of processing it.
				  txtreader.DtdProcessing = DtdProcessing.Prohibit;
				  return (SMCSettings)tserializer.Deserialize(txtreader);
				}
				catch (Exception ex)
				{
				  throw ex;
				}
				finally
				{
					if (txtreader != null)
						txtreader.Close();
					// Forces a full garbage collection after every load attempt, successful or
					// not.
					GC.Collect(GC.MaxGeneration);
				}
				
			}
			else
				return null;
		}
		
		/// <summary>
		/// Ablegen im Einstellungsverzeichnis.
		/// </summary>
		/// <param name="aFullPath"></param>
		public void Save(string aFullPath)
		{
			// Missing parent directories are created before the file is written.
			if (!Directory.Exists(Path.GetDirectoryName(aFullPath)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(aFullPath));
			}
			
			XmlSerializer tserializer = null;
			XmlTextWriter txtwriter = null;
			
			tserializer = new XmlSerializer(typeof(SMCSettings));
			try
			{
				// With a null encoding the writer produces UTF-8; an existing file at the path is
				// truncated and overwritten.
				txtwriter = new XmlTextWriter(aFullPath,null);
				txtwriter.Formatting = Formatting.Indented; //alle Texte rücken mit den Unterknoten ein.
                // Indented output uses the space character; with the writer's default Indentation
                // of 2, each level is two spaces.
                txtwriter.IndentChar = System.Convert.ToChar(" ");
					
				// Writes the public read/write properties through their getters, so corrected
				// values (PlasmaSpeed 0.5, increments at least 1) are what is saved; internal INIT
				// structures and the event are not written. If serialization throws, the file is
				// left truncated or partly written.
				tserializer.Serialize(txtwriter,this);
			}
			finally
			{
				if (txtwriter != null)
					txtwriter.Close();
				GC.Collect(GC.MaxGeneration);
			}
		}
        #endregion
        #region "PlasmaUp und PlasmaDown in Steps

        /// <summary>
        /// Theoretische Plasmahöhe "Up".
        /// </summary>
        public uint PlasmaUp
        {
            get { return myPlasmaUp; }
            set { myPlasmaUp = value; }
        }

        /// <summary>
        /// Theoretische Plasmahöhe "Down".
        /// </summary>
        public uint PlasmaDown
        {
            get { return myPlasmaDown; }
            set { myPlasmaDown = value; }
        }

        /// <summary>
        /// Plasma-Z-Achsen-Geschwindigkeit.
        /// </summary>
        public double PlasmaSpeed
        {
            // Values of 0 or less read as 0.5, e.g. -1 gives 0.5; since Save serializes through
            // the getter, such a value is written to the file as 0.5.
            get { return myPlasmaSpeed <= 0 ? 0.5d : myPlasmaSpeed; }
            set { myPlasmaSpeed = value; }
        }

        /// <summary>
        /// Eingaben-Entprellzeit in Millisekunden.
        /// </summary>
        public ushort DebouncingTime
        {
            // Copied into INIT2.DebouncingTime.
            get { return myDebouncingTime; }
            set { myDebouncingTime = value; }
        }

        /// <summary>
        /// Ausgang für 8kHz.
        /// </summary>
        public Output Out8kHz
        {
            get { return myOut8kHz; }
            set { myOut8kHz = value; }
        }

        /// <summary>
        /// Ausgang für 8kHz eingeschaltet?
        /// </summary>
        public bool Out8kHzOn
        {
            // Decides whether INIT2.Out8kHz carries the output number or 0.
            get { return myOut8kHzOn; }
            set { myOut8kHzOn = value; }
        }

        /// <summary>
        /// Ausgang für kHz-Message-Frequenz.
        /// </summary>
        public int OutkHz
        {
            get { return myOutkHz; }
            set { myOutkHz = value; }
        }

        /// <summary>
        /// Reduzieren der Geschwindigkeitsschwankungen ein-/ausschalten.
        /// </summary>
        public bool ReduceJerking
        {
            get { return myReduceJerking; }
            set { myReduceJerking = value; }
        }

        /// <summary>
        /// Einstellungen für Geschwindigkeitsänderser.
        /// </summary>
        public sbyte SpeedChangerLevel
        {
            get { return mySpeedChangerLevel; }
            set { mySpeedChangerLevel = value; }
        }
        #endregion

        /// <summary>
        /// Auflösung der X-Achse in MM. Beachtung von Drehachse.
        /// </summary>
        /// <returns>X-Achsen-Auflösung.</returns>
        public double GetXAxisResolution()
        {
            // The rotary formula applies only when X is on, X rotation is on with a non-zero
            // diameter, and the A axis is off; with A on, X falls back to the linear formula. In
            // the AMM branch circumference is divided by steps per turn: diameter 50 and 3200
            // steps give 50π/3200 ≈ 0.0491 per step. The last branch computes the same as AMM.
            if (AxisX.Rotate.On && AxisX.On && AxisX.Rotate.Diameter != 0 && !AxisA.On)
            {
                if (AxisX.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return 360 / AxisX.Rotate.StepsTurn;
                else if (AxisX.Rotate.AxisUnit == AxisUnit.AMM)//X-Achse-Durchmesser*PI = RollUmfang
                    return (double)(decimal)AxisX.Rotate.Diameter * Math.PI / AxisX.Rotate.StepsTurn;
                else //Höhe
                    return (double)(decimal)AxisX.Rotate.Diameter * Math.PI / AxisX.Rotate.StepsTurn;
            }
            else
            {
                // A StepsTurn of 0 returns that 0 instead of dividing; otherwise WayTurn divided
                // by StepsTurn gives the distance per step.
                return  (AxisX.StepsTurn == 0) ?
                    AxisX.StepsTurn: AxisX.WayTurn / AxisX.StepsTurn;
            }

        }

        /// <summary>
        /// Auflösung der X-Achse in Steps/MM. Beachtung von Drehachse.
        /// </summary>
        /// <returns>X-Achsen-Auflösung.</returns>
        public double GetXStepsMM()
        {
            // Inverse of GetXAxisResolution under the same conditions: diameter 50 and 3200 steps
            // per turn give 3200/(50π) ≈ 20.37 steps per unit. The linear branch returns 0 when
            // WayTurn is 0.
            if (AxisX.Rotate.On && AxisX.On && AxisX.Rotate.Diameter != 0 && !AxisA.On)
            {
                if (AxisX.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return AxisX.Rotate.StepsTurn / 360;
                else if (AxisX.Rotate.AxisUnit == AxisUnit.AMM)//X-Achse-Durchmesser*PI = RollUmfang
                    return AxisX.Rotate.StepsTurn / ((double)(decimal)AxisX.Rotate.Diameter * Math.PI);
                else //Höhe
                    return AxisX.Rotate.StepsTurn / ((double)(decimal)AxisX.Rotate.Diameter * Math.PI);
            }
            else
            {
                return (AxisX.WayTurn != 0) ? AxisX.StepsTurn / AxisX.WayTurn : 0;
            }

        }

        /// <summary>
        /// Auflösung der Y-Achse in MM. Beachtung von Drehachse.
        /// </summary>
        /// <returns>Y-Achsen-Auflösung.</returns>
        public double GetYAxisResolution()
        {
            // Same rules as the X version; its rotary branch is likewise blocked whenever the A
            // axis is on.
            if (AxisY.Rotate.On && AxisY.On && AxisY.Rotate.Diameter != 0 && !AxisA.On)
            {
                if (AxisY.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return 360 / AxisY.Rotate.StepsTurn;
                else if (AxisY.Rotate.AxisUnit == AxisUnit.AMM)//Y-Achse-Durchmesser*PI = RollUmfang
                    return (double)(decimal)AxisY.Rotate.Diameter * Math.PI / AxisY.Rotate.StepsTurn;
                else //Höhe
                    return (double)(decimal)AxisY.Rotate.Diameter * Math.PI / AxisY.Rotate.StepsTurn;
            }
            else
            {
                return (AxisY.StepsTurn == 0) ?
                    AxisY.StepsTurn : AxisY.WayTurn / AxisY.StepsTurn;
            }

        }

        /// <summary>
        /// Auflösung der Y-Achse in Steps/MM. Beachtung von Drehachse.
        /// </summary>
        /// <returns>Y-Achsen-Auflösung.</returns>
        public double GetYStepsMM()
        {
            // Steps-per-distance counterpart for Y, returning 0 in the linear branch when WayTurn
            // is 0.
            if (AxisY.Rotate.On && AxisY.On && AxisY.Rotate.Diameter != 0 && !AxisA.On)
            {
                if (AxisY.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return AxisY.Rotate.StepsTurn / 360;
                else if (AxisY.Rotate.AxisUnit == AxisUnit.AMM)//Y-Achse-Durchmesser*PI = RollUmfang
                    return AxisY.Rotate.StepsTurn / ((double)(decimal)AxisY.Rotate.Diameter * Math.PI);
                else //Höhe
                    return AxisY.Rotate.StepsTurn / ((double)(decimal)AxisY.Rotate.Diameter * Math.PI);
            }
            else
            {
                return (AxisY.WayTurn != 0) ? AxisY.StepsTurn / AxisY.WayTurn : 0;
            }

        }

        /// <summary>
        /// Auflösung der Z-Achse in MM.
        /// </summary>
        /// <returns></returns>
        public double GetZAxisResolution()
        {
            // Returns 0 when StepsTurn is 0, else WayTurn over StepsTurn; Z has no rotary case.
            return (AxisZ.StepsTurn == 0) ?
                AxisZ.StepsTurn : AxisZ.WayTurn / AxisZ.StepsTurn;
        }


        /// <summary>
        /// Auflösung der Z-Achse in Steps/MM.
        /// </summary>
        /// <returns></returns>
        public double GetZStepsMM()
        {
            // Returns 0 when WayTurn is 0, else StepsTurn over WayTurn.
            return (AxisZ.WayTurn != 0) ? AxisZ.StepsTurn / AxisZ.WayTurn : 0;
        }

        /// <summary>
        /// Auflösung der A-Achse in MM.
        /// </summary>
        /// <returns></returns>
        public double GetAAxisResolution()
        {
            // Tangential mode takes precedence and gives radians per step: 3200 steps per turn
            // give 2π/3200 ≈ 0.00196. Otherwise the rotary formulas apply as for X but without the
            // A-off condition, and the linear branch returns 0 when StepsTurn is 0.
            if (AxisA.Tangential.On)
                return (2 * Math.PI / AxisA.Tangential.StepsTurn);
            else if (AxisA.Rotate.On && AxisA.On && AxisA.Rotate.Diameter != 0 && AxisA.On)
            {
                if (AxisA.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return 360 / AxisA.Rotate.StepsTurn;
                else if (AxisA.Rotate.AxisUnit == AxisUnit.AMM)//A-Achse-Durchmesser*PI = RollUmfang
                    return (double)(decimal)AxisA.Rotate.Diameter * Math.PI / AxisA.Rotate.StepsTurn;
                else //Höhe
                    return (double)(decimal)AxisA.Rotate.Diameter * Math.PI / AxisA.Rotate.StepsTurn;
            }
            else
            {
                return (AxisA.StepsTurn != 0) ? AxisA.WayTurn / AxisA.StepsTurn : 0;
            }

        }

        /// <summary>
        /// Auflösung der A-Achse in Steps/MM.
        /// </summary>
        /// <returns></returns>
        public double GetAStepsMM()
        {
            // Inverse of GetAAxisResolution: 3200 steps per turn in tangential mode give 3200/(2π)
            // ≈ 509.3 steps per radian.
            if (AxisA.Tangential.On)
                return (AxisA.Tangential.StepsTurn / (2 * Math.PI));
            else if (AxisA.Rotate.On && AxisA.On && AxisA.Rotate.Diameter != 0 && AxisA.On)
            {
                if (AxisA.Rotate.AxisUnit == AxisUnit.AGrad)//aufl = 360° / AnzSteps
                    return AxisA.Rotate.StepsTurn / 360;
                else if (AxisA.Rotate.AxisUnit == AxisUnit.AMM)//A-Achse-Durchmesser*PI = RollUmfang
                    return AxisA.Rotate.StepsTurn / ((double)(decimal)AxisA.Rotate.Diameter * Math.PI);
                else //Höhe
                    return AxisA.Rotate.StepsTurn / ((double)(decimal)AxisA.Rotate.Diameter * Math.PI);
            }
            else
            {
                return (AxisA.WayTurn != 0) ? AxisA.StepsTurn / AxisA.WayTurn : 0;
            }

        }

        /// <summary>
        /// Auflösung der B-Achse in MM.
        /// </summary>
        /// <returns></returns>
        public double GetBAxisResolution()
        {
            // B has no rotary case: tangential mode gives radians per step, otherwise the linear
            // formula with 0 for a StepsTurn of 0.
            if (AxisB.Tangential.On)
                return (2 * Math.PI / AxisB.Tangential.StepsTurn);
            else
                return (AxisB.StepsTurn == 0) ? AxisB.StepsTurn : AxisB.WayTurn / AxisB.StepsTurn;
        }

        /// <summary>
        /// Auflösung der B-Achse in Steps/MM.
        /// </summary>
        /// <returns></returns>
        public double GetBStepsMM()
        {
            // Tangential steps per radian, otherwise StepsTurn over WayTurn with 0 for a WayTurn
            // of 0.
            if (AxisB.Tangential.On)
                return (AxisB.Tangential.StepsTurn / (2 * Math.PI));
            else
                return (AxisB.WayTurn != 0) ? AxisB.StepsTurn / AxisB.WayTurn : 0;
        }

        /// <summary>
        /// Auflösung der C-Achse in MM.
        /// </summary>
        /// <returns></returns>
        public double GetCAxisResolution()
        {
            // Same structure as the B axis: tangential radians per step, otherwise linear with 0
            // for a StepsTurn of 0.
            if (AxisC.Tangential.On)
                return (2 * Math.PI / AxisC.Tangential.StepsTurn);
            else
                return (AxisC.StepsTurn == 0) ? AxisC.StepsTurn : AxisC.WayTurn / AxisC.StepsTurn;
        }

        /// <summary>
        /// Auflösung der C-Achse in Steps/MM.
        /// </summary>
        /// <returns></returns>
        public double GetCStepsMM()
        {
            // Tangential steps per radian for C, otherwise linear with 0 when WayTurn is 0.
            if (AxisC.Tangential.On)
                return (AxisC.Tangential.StepsTurn / (2 * Math.PI));
            else
                return (AxisC.WayTurn != 0) ? AxisC.StepsTurn / AxisC.WayTurn : 0;
        }
    }
}
