using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Einstellung beim abfragen der Pins.
	/// </summary>
	[Serializable]
	public class InputRequestSettings
	{
		/// <summary>
		/// A byte, so at most 255 required matching reads; 1 means a single read is accepted.
		/// </summary>
		private byte myRequestCount = 1;
		/// <summary>
		/// Default wait of 100 ms between pin reads; with RequestCount 3 a pin needs about 200 ms
		/// of waiting between its three reads.
		/// </summary>
		private int myRequestTime = 100;

		/// <summary>
		/// Wie oft muss ein Pin klar erkannt werden?
		/// </summary>
		public byte RequestCount
		{
			get { return myRequestCount; }
			set { myRequestCount = value; }
		}

		/// <summary>
		/// Zeit in Millisekunden, die zwischen Pinabfragen gewartet wird.
		/// </summary>
		public int RequestTime
		{
			get { return myRequestTime; }
			set { myRequestTime = value; }
		}
	}
}
