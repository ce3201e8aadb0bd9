namespace De.Selmerex.SMC5D.Settings
{
	public class Pause
	{
		private bool myOn;
		/// <summary>
		/// The input counts as inverted by default.
		/// </summary>
		private bool myInvert = true;

		/// <summary>
		/// Pause-Funktion einschalten.
		/// </summary>
		public bool ON
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Eingang Invertieren.
		/// </summary>
		public bool Invert
		{
			get { return myInvert; }
			set { myInvert = value; }
		}
	}
}
