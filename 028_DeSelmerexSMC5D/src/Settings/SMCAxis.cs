using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Stellt die Daten einer Achse zusammen.
	/// </summary>
	[Serializable()]
	public class SMCAxis
	{
		private Tangential myTangential = new Tangential();
		/// <summary>
		/// Tangential, Rotate and Monitoring are created eagerly so the getters never return null
		/// on a new axis; a setter or deserialization can still assign null.
		/// </summary>
		private Rotate myRotate = new Rotate();
		private Monitoring myMonitoring = new Monitoring();
		private int myMoveFromReferenceSwitch = 10;
		/// <summary>
		/// Defaults to 0.
		/// </summary>
		private int myFastMoveToReferencePoint;
		/// <summary>
		/// The double reference pin defaults to 3 while ReferencePinNumber defaults to 0, outside
		/// the documented range of 2, 3 or 4.
		/// </summary>
		private byte myDoubleRefPin = 3;
		private bool myDoubleRefPinInvert;
		private bool myDouble;
		/// <summary>
		/// Axes are enabled by default; the constructor with parameters can create them off.
		/// </summary>
		private bool myOn = true;
		private double myAxisLength = 100;
		/// <summary>
		/// With 400 steps per turn and 2 per turn of travel, one step moves the axis 0.005 units,
		/// 500 steps per unit.
		/// </summary>
		private int myStepsTurn = 400;
		private double myWayTurn = 2;
		private bool myStartStopReferenceValue;
		private double myStartStopSpeed = 2;
		private double myMaximumSpeed = 20;
		private double myReferenceSpeed = 15;
		private byte myReferencePinNumber;
		/// <summary>
		/// The three inversion flags default to true for a plain axis.
		/// </summary>
		private bool myReferenceDriveDirectionInvert = true;
		private bool myDriveDirectionInvert = true;
		private bool myReferenceSwitchInvert = true;

		/// <summary>
		/// Überwachungsdaten
		/// </summary>
		public SMCAxis()
		{
		}

		/// <summary>
		/// Überwachungsdaten
		/// </summary>
		/// <param name="aReferencePinNumber">Pinnummer am Mod2</param>
		/// <param name="aOn">Achse mit Treiber?</param>
		public SMCAxis(byte aReferencePinNumber, bool aOn = false)
		{
			myReferencePinNumber = aReferencePinNumber;
			myOn = aOn;
		}

		/// <summary>
		/// Liefert die Drehrichtungsinvertierung.
		/// </summary>
		/// <returns>Richtung, Intern 1=+. Antrieb nach rechts registriert +1.</returns>
		public bool GetDriveDirectionInvert()
		{
			// The rotary settings take over only when rotation is on and the axis itself is
			// switched off; in every other case the axis's own flag is used.
			if (Rotate.On && !On)
				return Rotate.DriveDirectionInvert;
			else
				return DriveDirectionInvert;
		}

		/// <summary>
		/// Liefert die Inv. innerhalb Device_Calc.
		/// </summary>
		public bool GetReferenceSwitchInvert()
		{
			// Same rule as GetDriveDirectionInvert: Rotate wins only for a disabled axis with
			// rotation on.
			if (Rotate.On && !On)
				return Rotate.ReferenceSwitchInvert;
			else
				return ReferenceSwitchInvert;
		}

		/// <summary>
		/// Liefert die Ref-Dir-Inv. innerhalb Device_Calc
		/// </summary>
		public bool GetReferenceDriveDirectionInvert()
		{
			// Same rule again; these three getters must stay aligned or direction and reference
			// switching disagree in rotary mode.
			if (Rotate.On && !On)
				return Rotate.ReferenceDriveDirectionInvert;
			else
				return ReferenceDriveDirectionInvert;
		}


		/// <summary>
		/// Einstellungen für die Tangentialsteuerung.
		/// </summary>
		public Tangential Tangential
		{
			get { return myTangential; }
			set { myTangential = value; }
		}

		/// <summary>
		/// Einstellungen für die Rundachsumschaltung.
		/// </summary>
		public Rotate Rotate
		{
			get { return myRotate; }
			set { myRotate = value; }
		}

		/// <summary>
		/// Einstellungen für die Motorüberwachung.
		/// </summary>
		public Monitoring Monitoring
		{
			get { return myMonitoring; }
			set { myMonitoring = value; }
		}

		/// <summary>
		/// Welcher Weg soll zurückgelegt werden um einen Referenzsensor freizufahren?
		/// (von der Referenzposition aus)
		/// </summary>
		public int MoveFromReferenceSwitch
		{
			get { return myMoveFromReferenceSwitch; }
			set { myMoveFromReferenceSwitch = value; }
		}

		/// <summary>
		/// Welcher Weg soll zurückgelegt werden um eine Referenzierfahrt durchzuführen?
		/// (von einer beliebigen Position innerhalb des Arbeitsraumes)
		/// </summary>
		public int FastMoveToReferencePoint
		{
			get { return myFastMoveToReferencePoint; }
			set { myFastMoveToReferencePoint = value; }
		}

		/// <summary>
		/// Pin (2, 3 oder 4) für den doppelten Referenziersensor.
		/// </summary>
		public byte DoubleRefPin
		{
			get { return myDoubleRefPin; }
			set { myDoubleRefPin = value; }
		}

		/// <summary>
		/// Invertierung des Pins für den doppelten Referenziersensor.
		/// </summary>
		public bool DoubleRefPinInvert
		{
			get { return myDoubleRefPinInvert; }
			set { myDoubleRefPinInvert = value; }
		}
		
		/// <summary>
		/// Ist der zweite Referenzsensor eingeschaltet?
		/// </summary>
		public bool Double
		{
			get { return myDouble; }
			set { myDouble = value; }
		}

		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Für welche Schnittstelle wird die Achse genutzt (LPT, USB).
		/// </summary>
		public byte ConnectionType { get; set; }

		/// <summary>
		/// Länge der Achse.
		/// </summary>
		public double Length
		{
			get { return myAxisLength; }
			set { myAxisLength = value; }
		}

		/// <summary>
		/// Schritte pro Achsumdrehung.
		/// </summary>
		public int StepsTurn
		{
			get { return myStepsTurn; }
			set { myStepsTurn = value; }
		}

		/// <summary>
		/// Achsweg je Umdrehung.
		/// </summary>
		public double WayTurn
		{
			get { return myWayTurn; }
			set { myWayTurn = value; }
		}

		/// <summary>
		/// Nach der Justage kann ein Startbeschleunigungswert auch als Referenz-Startmaßstab verwendet werden.
		/// Im default-Fall wird der in den Verfahrensmasken im Formular abgelegte 
		/// Referenzstartbeschleunigungswert benutzt.
		/// </summary>
		public bool StartStopReferenceValue
		{
			get { return myStartStopReferenceValue; }
			set { myStartStopReferenceValue = value; }
		}

		/// <summary>
		/// Beschleunigung.
		/// </summary>
		public double StartStopSpeed
		{
			get { return myStartStopSpeed; }
			set { myStartStopSpeed = value; }
		}

		/// <summary>
		/// Maximalgeschwindigkeit.
		/// </summary>
		public double MaximumSpeed
		{
			get { return myMaximumSpeed; }
			set { myMaximumSpeed = value; }
		}

		/// <summary>
		/// Referenziergeschwindigkeit.
		/// </summary>
		public double ReferenceSpeed
		{
			get { return myReferenceSpeed; }
			set { myReferenceSpeed = value; }
		}

		/// <summary>
		/// Pin (2,3 oder 4) am MOD
		/// </summary>
		public byte ReferencePinNumber
		{
			get { return myReferencePinNumber; }
			set { myReferencePinNumber = value; }
		}

		/// <summary>
		/// Referenziersensor befindet sich in Plus-Richtung.
		/// </summary>
		public bool ReferenceDriveDirectionInvert
		{
			get { return myReferenceDriveDirectionInvert; }
			set { myReferenceDriveDirectionInvert = value; }
		}

		/// <summary>
		/// Invertierung der Richtung.
		/// </summary>
		public bool DriveDirectionInvert
		{
			get { return myDriveDirectionInvert; }
			set { myDriveDirectionInvert = value; }
		}

		/// <summary>
		/// Referenziersensor invertiert
		/// </summary>
		public bool ReferenceSwitchInvert
		{
			get { return myReferenceSwitchInvert; }
			set { myReferenceSwitchInvert = value; }
		}
	}
}
