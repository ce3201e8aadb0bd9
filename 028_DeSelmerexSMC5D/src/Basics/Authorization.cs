/*
 * Reads and writes device values inside the block returned by SMCInfo.GetSN: six bytes at offsets
 * 49 to 54, and one byte at offset 56. Each write fetches a fresh block, patches it and sends the
 * whole block back through WRITE_FLASH.
 */
namespace De.Selmerex.SMC5D.Basics
{
	public class Authorization
	{
		public static byte[] ReadMACAddress(Connector aConnector)
		{
			byte[] Value = new byte[6];

			SMCInfo Info = new SMCInfo(aConnector);
			byte[] SN = Info.GetSN();
			// A null block, or one of 56 bytes or fewer, leaves the result all zeros.
			if ((SN != null) && (SN.Length > 56))
			{	for (int x = 49; x < (49 + 6); x++)
				{	Value[x-49] = SN[x];
				}
			}

			return (Value);
		}

		public static void WriteMACAddress(Connector aConnector, byte[] aBytes)
		{
			SMCInfo Info = new SMCInfo(aConnector);
			byte[] SN = Info.GetSN();
			if (SN.Length > 56)
			{	for (int x = 49; x < (49+6); x++)
				{	SN[x] = aBytes[x -49];
				}
				aConnector.Get().WRITE_FLASH(SN);
			}
		}

		public static void WriteSafetyByte(Connector aConnector, byte aSafetyByte)
		{	SMCInfo Info = new SMCInfo(aConnector);
			byte[] SN = Info.GetSN();
			if (SN.Length > 56)
			{	SN[56] = aSafetyByte;
				aConnector.Get().WRITE_FLASH(SN);
			}
		}

		public static byte ReadSafetyByte(Connector aConnector)
		{	SMCInfo Info = new SMCInfo(aConnector);
			byte[] SN = Info.GetSN();
			if (SN != null)
			{	if (SN.Length > 56)
				{	return SN[56];
				}
			}
			return 0;
		}
	}
}
