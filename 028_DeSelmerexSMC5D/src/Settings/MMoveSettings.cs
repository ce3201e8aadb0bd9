using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Automatische Bewegung in gemessenen Abständen.
	/// </summary>
	[Serializable()]
	public class MMoveSettings
	{
		/// <summary>
		/// Interval is in milliseconds, StepLong in steps; the speeds are percentages of SpeedMax
		/// with a default of 1 percent.
		/// </summary>
		private uint myInterval = 10;
		private uint myStepLong = 1;
		private decimal mySpeedXY = 1;
		private decimal mySpeedZ = 1;
		private decimal mySpeedA = 1;
		private decimal mySpeedB = 1;

		/// <summary>
		/// Intervall für Absolutzeit bei M00 in [ms]
		/// </summary>
		public uint Interval
		{
			get => myInterval;
			set => myInterval = value;
		}

		/// <summary>
		/// Intervall für Schritte bei M01 in [Schritten]
		/// </summary>
		public uint StepLong 
		{ 
			get => myStepLong;
			// The setter ignores the incoming value and always stores 1, so StepLong is never
			// anything but 1, including after deserialization.
			set => myStepLong = 1;
		}

		/// <summary>
		/// Geschwindigkeit bezogen auf SpeedMax bei M01 XY in %
		/// </summary>
		public decimal SpeedXY 
		{ 
			get => mySpeedXY;
			set => mySpeedXY = value;
		}

		/// <summary>
		/// Geschwindigkeit bezogen auf SpeedMax bei M01 Z in %
		/// </summary>
		public decimal SpeedZ 
		{ 
			get => mySpeedZ;
			set => mySpeedZ = value;
		}

		/// <summary>
		/// Geschwindigkeit bezogen auf SpeedMax bei M01 A in %
		/// </summary>
		public decimal SpeedA 
		{
			get => mySpeedA;
			set => mySpeedA = value;
		}

		/// <summary>
		/// Geschwindigkeit bezogen auf SpeedMax bei M01 B in %
		/// </summary>
		public decimal SpeedB 
		{
			get => mySpeedB;
			set => mySpeedB = value;	
		}
	}
}
