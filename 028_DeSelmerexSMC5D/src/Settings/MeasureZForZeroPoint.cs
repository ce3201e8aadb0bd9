using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Einstellung für das automatische Einmessen in den Werkzeug Nullpunkt.
	/// </summary>
	public class MeasureZForZeroPoint
	{
		private bool myMeasureZAutomaticallyPinInvert;
		private bool myDirectionMeasureZAutomaticallyInvert;
		/// <summary>
		/// Defaults to Con2Pin5, the same pin the hood settings default to, so two features share
		/// that input unless one is reassigned.
		/// </summary>
		private Input myMeasureZAutomaticallyPin = Input.Con2Pin5;
		/// <summary>
		/// The float literal 0.1f widens to double as roughly 0.100000001, not exactly 0.1.
		/// </summary>
		private double myAutomaticallyZScanSpeed = 0.1f;

		/// <summary>
		/// Input für die Erkennung
		/// </summary>
		public Input Pin
		{
			get { return myMeasureZAutomaticallyPin; }
			set { myMeasureZAutomaticallyPin = value; }
		}

		/// <summary>
		/// Invertierung für die Erkennung.
		/// </summary>
		public bool PinInvert
		{
			get { return myMeasureZAutomaticallyPinInvert; }
			set { myMeasureZAutomaticallyPinInvert = value; }
		}

		/// <summary>
		/// Richtungsumkehr beim Einmessen.
		/// </summary>
		public bool MoveDirectionMeasureZAutomaticallyInvert
		{
			get { return myDirectionMeasureZAutomaticallyInvert; }
			set { myDirectionMeasureZAutomaticallyInvert = value; }
		}

		/// <summary>
		/// Einmessgeschwindigkeit
		/// </summary>
		public double AutomaticallyZScanSpeed
		{
			get { return myAutomaticallyZScanSpeed; }
			set { myAutomaticallyZScanSpeed = value; }
		}
	}
	
}
