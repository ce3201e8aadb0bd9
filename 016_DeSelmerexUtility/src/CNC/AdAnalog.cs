using System;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// One analog input of the G-code import: switched on or off, and the M number that selects it.
	/// </summary>
	[Serializable]
	public class AdAnalog
	{
		public AdAnalog()
		{
		}

		public AdAnalog(int aAdNumber)
		{
			AdNumber = aAdNumber;
		}

		public bool On { get; set; }

		public int AdNumber { get; set; }
	}
}
