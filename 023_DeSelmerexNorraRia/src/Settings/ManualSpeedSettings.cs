/*
 * Holds one manual speed preset as four decimal values, one each for XY, Z, A and B.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class ManualSpeedSettings
	{
		/// <summary>
		/// Leaves all four values at zero; XmlSerializer needs this parameterless constructor to
		/// create the object before filling its properties.
		/// </summary>
		public ManualSpeedSettings() { }

		public ManualSpeedSettings(decimal aSpeedXY, decimal aSpeedZ, decimal aSpeedA, decimal aSpeedB)
		{
			myXY = aSpeedXY;
			myZ = aSpeedZ;
			myA = aSpeedA;
			myB = aSpeedB;
		}

		private decimal myXY;
		public decimal XY { get { return myXY; } set { myXY = value; } }
		private decimal myZ;
		public decimal Z { get { return myZ; } set { myZ = value; } }
		private decimal myA;
		public decimal A { get { return myA; } set { myA = value; } }
		private decimal myB;
		public decimal B { get { return myB; } set { myB = value; } }

	}
}
