using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class HoodSettings
	{
		/// <summary>
		/// Default factor 1 leaves the motion speed unchanged when the hood logic applies it.
		/// </summary>
		private double mySpeedOff = 1;
		private string myHoodMessage = "My error message!";
		private Input myInput = Input.Con2Pin5;
		private bool myOn;
		private Module myModule;
		private bool myReduceSpeedIfHoodOpen;
		/// <summary>
		/// Input and InputMove both default to Con2Pin5, so unless one is changed they read the
		/// same pin.
		/// </summary>
		private Input myInputMove = Input.Con2Pin5;
		private bool myAllowMoveInputNumber;
		private bool myAllowHandwheel;
		private bool myDisableIfM00;
		private bool myInvert;
		/// <summary>
		/// Default debounce delay in milliseconds applied to the hood input pin.
		/// </summary>
		private int myInputDelay = 5;
		private bool myInvertMove;

		/// <summary>
		/// Liefert eine Kopie.
		/// </summary>
		public HoodSettings GetCopy()
		{
			// MemberwiseClone already copies every field, including the auto-property backing
			// fields for DisableIf3DScan and ID, so the assignments below repeat it; any
			// reference-type field would still be shared between original and copy.
			var aCopy = (HoodSettings)MemberwiseClone();

			aCopy.On = On;
			aCopy.SpeedOff = SpeedOff;
			aCopy.HoodMessage = HoodMessage;
			aCopy.Module = Module;
			aCopy.ReduceSpeedIfHoodOpen = ReduceSpeedIfHoodOpen;
			aCopy.AllowMoveInputNumber = AllowMoveInputNumber;
			aCopy.AllowHandwheel = AllowHandwheel;
			aCopy.DisableIfM00 = DisableIfM00;
			aCopy.DisableIf3DScan = DisableIf3DScan;

			aCopy.Input = Input;
			aCopy.Invert = Invert;
      aCopy.InputMove = InputMove;
      aCopy.InvertMove = InvertMove;
			aCopy.InputDelay = InputDelay;
      // The copy keeps the same ID, so original and copy compare equal by ID even though they are
      // distinct objects.
      aCopy.ID = ID;


      return aCopy;
		}

		/// <summary>
		/// Schutzhaube ist an.
		/// </summary>
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Der Faktor, auf welchem die Bewegungsgeschwindigkeit gesetzt wird.
		/// </summary>
		public double SpeedOff
		{
			get { return mySpeedOff; }
			set { mySpeedOff = value; }
		}

		/// <summary>
		/// Fehlermeldung.
		/// </summary>
		public string HoodMessage
		{
			get { return myHoodMessage; }
			set { myHoodMessage = value; }
		}

		/// <summary>
		/// Modul.
		/// </summary>
		public Module Module
		{
			get { return myModule; }
			set { myModule = value; }
		}

		/// <summary>
		/// Geschwindigkeit wird reduziert, wenn Schutzhaube offen (und nicht gesperrt).
		/// </summary>
		public bool ReduceSpeedIfHoodOpen
		{
			get { return myReduceSpeedIfHoodOpen; }
			set { myReduceSpeedIfHoodOpen = value; }
		}

		/// <summary>
		/// Es wird auf ein Signal in Form einer Bewegung gewartet. Die Soll-Geschwindigkeit wird mit removes()/ increases() um jeweils
		/// eine Einheit verringert/ erhöht.
		/// </summary>
		public bool AllowMoveInputNumber
		{
			get { return myAllowMoveInputNumber; }
			set { myAllowMoveInputNumber = value; }
		}

		/// <summary>
		/// Das Handrad wird abgeschaltet.
		/// </summary>
		public bool AllowHandwheel
		{
			get { return myAllowHandwheel; }
			set { myAllowHandwheel = value; }
		}

		/// <summary>
		/// Die Schutzhaube wird ignoriert, wenn M00 aktuell eine 1 liefert.
		/// </summary>
		public bool DisableIfM00
		{
			get { return myDisableIfM00; }
			set { myDisableIfM00 = value; }
		}

		/// <summary>
		/// Die Schutzhaube wird ignoriert, wenn ein 3D-Scan gestartet wurde.
		/// </summary>
		public bool DisableIf3DScan { get; set; }

		/// <summary>
		/// Pin, welcher die Faktoränderung ausführt (sofern eingeschaltet und AllowMoveInputNumber auch). Da es bei vorhandenen Kontaktproblemen
		/// leicht zu ungewollten Geschwindigkeitsverstellungen kommen kann, ist es auch möglich einen Input-Pin mit einer Verzögerung zu versehen.
		/// Also beim Einschalten z.B. wird die Verzögerung von InputDelay abgewartet, bevor die Geschwindigkeit reduziert wird.
		/// </summary>
		public Input Input
		{
			get { return myInput; }
			set { myInput = value; }
		}

		/// <summary>
		/// Invertierung des Pins.
		/// </summary>
		public bool Invert
		{
			get { return myInvert; }
			set { myInvert = value; }
		}

		/// <summary>
		/// Pin, welcher die Faktoränderung ausführt (sofern eingeschaltet und AllowMoveInputNumber auch). Da es bei vorhandenen Kontaktproblemen
		/// leicht zu unbeabsichtigten Geschwindigkeits-änderungen kommen kann, ist es auch möglich einen Input-Pin zu verwenden der erst
		/// ansteuert wird, wenn der Arbeitsreum rückwärts gefahren wird.
		/// </summary>
		public Input InputMove
		{
			get { return myInputMove; }
			set { myInputMove = value; }
		}

		/// <summary>
		/// Invertierung des Pins.
		/// </summary>
		public bool InvertMove
		{
			get { return myInvertMove; }
			set { myInvertMove = value; }
		}

		/// <summary>
		/// Verzögerung vom genutzen Input-Pin in Millisekunden. Diese sollte beim Einsatz des Handrads auf 5-10 und bei anderen auf 5ms sein.
		/// </summary>
		public int InputDelay
		{
			get { return myInputDelay; }
			set { myInputDelay = value; }
		}

    /// <summary>
    /// A new GUID string is generated per constructed instance; deserialization overwrites it with
    /// the stored value when one is present.
    /// </summary>
    public string ID { get; set; } = Guid.NewGuid().ToString();
  }
}
