using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable()]
	public class MotorCurrent
	{
		private bool myMotorCurrentOn;
		private bool myMotorCurrentInvert;
		/// <summary>
		/// Default idle time of 1000 ms before normal current is switched on.
		/// </summary>
		private uint myTime = 1000;

		/// <summary>
		/// An/Aus
		/// </summary>
		public bool On
		{
			get => myMotorCurrentOn;
			set => myMotorCurrentOn = value;
		}

		/// <summary>
		/// Invertiert
		/// </summary>
		public bool Invert
		{
			get => myMotorCurrentInvert;
			set => myMotorCurrentInvert = value;
		}

		/// <summary>
		/// Nach x Millisekunden Ruhepause soll Strom_Normal eingeschaltet  Mx
		/// </summary>
		public uint Time
		{
			get => myTime;
			set => myTime = value;
		}

		/// <summary>
		/// Ausgabe der Signale.
		/// </summary>
		public Output Output
		{
			// Read-only with a fixed pin: XML serialization skips it, and the motor current signal
			// always goes to Con2Pin8MotorCurrent.
			get => Output.Con2Pin8MotorCurrent;
		}
	}
}
