using De.Selmerex.SMC5D.Basics;
using System;


namespace De.Selmerex.SMC5D.Settings
{
		/// <summary>
		/// Ergänzende Einstellung für die Drehbankfunktionen.
		/// </summary>
	[Serializable]
	public class Rotate
	{
		private bool myOn;
		private bool myXRotateAxis;
		/// <summary>
		/// Diameter and StepsTurn apply only in stepper mode; 40000 steps per full turn over 100 mm
		/// diameter gives about 314.16 mm of circumference, roughly 127 steps per mm.
		/// </summary>
		private decimal myDiameter = 100;
		private int myStepsTurn = 40000;
		/// <summary>
		/// Both direction inversions default to true, as on SMCAxis, but the reference switch is
		/// not inverted here, unlike the axis default.
		/// </summary>
		private bool myDriveDirectionInvert = true;
		private bool myReferenceDriveDirectionInvert = true;
		private bool myReferenceSwitchInvert;
		/// <summary>
		/// Holds the default value of AxisUnit unless set.
		/// </summary>
		private AxisUnit myAxisUnit;

		/// <summary>
		/// Rundachsumschaltung ist generell an/aus.
		/// </summary>
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Zeichenfläche mit X als Rundachse.
		/// </summary>
		public bool XRotateAxis
		{
			get { return myXRotateAxis; }
			set { myXRotateAxis = value; }
		}

		/// <summary>
		/// Invertierung der Antriebsrichtung.
		/// </summary>
		public bool DriveDirectionInvert
		{
			get { return myDriveDirectionInvert; }
			set { myDriveDirectionInvert = value; }
		}

		/// <summary>
		/// Invertierung der Referenzierungsrichtung.
		/// </summary>
		public bool ReferenceDriveDirectionInvert
		{
			get { return myReferenceDriveDirectionInvert; }
			set { myReferenceDriveDirectionInvert = value; }
		}

		/// <summary>
		/// Invertierung des Referenziersensors.
		/// </summary>
		public bool ReferenceSwitchInvert
		{
			get { return myReferenceSwitchInvert; }
			set { myReferenceSwitchInvert = value; }
		}

		/// <summary>
		/// Schrittmotor/Servomotor.
		/// </summary>		
		public AxisUnit AxisUnit
		{
			get { return myAxisUnit; }
			set { myAxisUnit = value; }
		}

		#region Nur für Schrittmotor-Modus.
		/// <summary>
		/// Durchmesser in [mm].
		/// </summary>
		public decimal Diameter
		{
			get { return myDiameter; }
			set { myDiameter = value; }
		}

		/// <summary>
		/// Schritte einer Vollumdrehung.
		/// </summary>
		public int StepsTurn
		{
			get { return myStepsTurn; }
			set { myStepsTurn = value; }
		}
		#endregion
	}
}
