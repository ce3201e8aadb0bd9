/*
 * Static helpers treat the first argument as a bit mask: Or sets its bits, Reset clears them,
 * IsOne tells whether any is set.
 */
namespace De.Selmerex.Utility.Formulary
{
	// <summary>
	// Setzt oder löscht Bits i Bitfield
	// </summary>
	public class BitNr
	{

		public BitNr()
		{
		}
		
		public static byte Reset(int aBitNr,byte aByte)
		{
			// For a mask from 0 to 255, 255 minus it is its complement, so Reset(4, 0x0F) gives
			// 0x0F & 251 = 0x0B.
			return (byte)(aByte&(255-aBitNr));
		}
		
		public static uint Reset(uint aBitNr,uint aUint)
		{
			return (aUint&(uint.MaxValue-aBitNr));
		}
		
		public static byte Or(int aBitNr,byte aByte)
		{
			return (byte)(aByte|aBitNr);
		}
		
		public static uint Or(uint aBitNr,uint aUint)
		{
			return (aUint|aBitNr);
		}
		
		public static bool IsOne(int aBitValue,byte aByte)
		{
			if(((byte)(aBitValue&aByte))!=0)
			{
				return true;
			}
			return false;
		}
		
		public static bool IsOne(uint aBitValue,uint aByte)
		{
			if((aBitValue&aByte)!=0)
			{
				return true;
			}
			return false;
		}
	}
}
