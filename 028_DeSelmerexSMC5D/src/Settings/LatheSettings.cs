using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
	public class LatheSettings
	{
		private int myStepsTurn = 1600;
		/// <summary>
		/// Stored as a single byte, so the acceleration value is limited to 0..255.
		/// </summary>
		private byte myAcceleration = 0x04;
		private bool myLatheDirection = true;
		private int myLatheSpeed = 0;

		/// <summary>
		/// Schritte pro Umdrehung.
		/// </summary>
		public int StepsTurn
		{
			get { return myStepsTurn; }
			set { myStepsTurn = value; }
		}

		/// <summary>
		/// (Z-Beschleunigung) Anpassung die Z-Beschleunigung.
		/// </summary>
		public byte Acceleration
		{
			get { return myAcceleration; }
			set { myAcceleration = value; }
		}

		/// <summary>
		/// Drehrichtung der Drehbank.
		/// </summary>
		[XmlIgnore]
		public bool LatheDirection
		{
			get { return myLatheDirection; }
			set { myLatheDirection = value; }
		}

		/// <summary>
		/// Geschwindigkeit der Drehbank.
		/// </summary>
		[XmlIgnore]
		public int LatheSpeed
		{
			get { return myLatheSpeed; }
			set { myLatheSpeed = value; }
		}
	}
}
