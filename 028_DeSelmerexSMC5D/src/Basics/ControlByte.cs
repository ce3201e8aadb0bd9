using System;

namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Static bit helpers for I/O and control words. The "aBitNr" and "aBitValue" arguments are bit
	/// values (1, 2, 4 and so on), not bit positions.
	/// </summary>
	public class ControlByte
	{
		const byte C_ByteMask = 255;
		const ushort C_UShortMask = 65535;
		const uint C_UintMask = 4294967295;
		const int C_IntMask = 2147483647;

		// or controlbyte mit aBitNr
		public static byte Or( int aBitNr, byte aByte )
		{
			// aBitNr is combined as a value. Bits above bit 7 are lost by the byte cast.
			return ( byte )( aByte | aBitNr );
		}

		// xor controlbyte mit aBitNr
		public static byte Xor( int aBitNr, byte aByte )
		{
			return ( byte )( aByte ^ aBitNr );
		}

		// in aByte steht bit aBitValue auf 1 ?
		public static bool IsOne( int aBitValue, int aInt )
		{
			// Clearing the bit changes the value only if the bit was set. Example: Reset(4, 6)
			// gives 2, which differs from 6, so the result is true.
			if( ControlByte.Reset( aBitValue, aInt ) != aInt )
			{
				return true;
			}
			return false;
		}

		// in aByte steht bit aBitValue auf 1 ?
		public static bool IsOne( UInt32 aBitValue, UInt32 aUInt )
		{
			// With a multi-bit argument this is true if any one of those bits is set, not all of
			// them.
			if( ControlByte.Reset( aBitValue, aUInt ) != aUInt )
			{
				return true;
			}
			return false;
		}

		// in aOutput steht bit aBitValue auf 1 ?
		public static bool IsOne( Output aBitValue, Output aByte )
		{
			// The enum values are cast to uint so the 32-bit mask is used. This assumes the Output
			// values are single bits that fit into 32 bits.
			if( ControlByte.Reset( ( uint )aBitValue, ( uint )aByte ) != ( uint )aByte )
			{
				return true;
			}
			return false;
		}

		// in aInput steht bit aBitValue auf 1 ?
		public static bool IsOne( Input aBitValue, Input aByte )
		{
			if( ControlByte.Reset( ( uint )aBitValue, ( uint )aByte ) != ( uint )aByte )
			{
				return true;
			}
			return false;
		}

		// controlbyte auf null w mit aBitNr
		public static byte Reset( byte aBitValue, byte aByte )
		{
			// Subtracting from 255 gives the complement only because aBitValue is a subset of the
			// mask bits. Example: 255 - 4 = 251, which is 11111011.
			byte xNeg = ( byte )( C_ByteMask - aBitValue );
			return ( byte )( aByte & xNeg );
		}

		// controlbyte auf null w mit aBitNr
		public static int Reset( int aBitValue, int aInt )
		{
			// The mask has bit 31 clear, so the result always has the sign bit cleared, in
			// addition to clearing aBitValue.
			int xNeg = C_IntMask - aBitValue;
			return aInt & xNeg;
		}

		// controlbyte auf null w mit aBitNr
		public static uint Reset( UInt32 aBitValue, UInt32 aUInt )
		{
			// Example: 4294967295 - 1 = 0xFFFFFFFE, so bit 0 is cleared.
			uint xNeg = C_UintMask - aBitValue;
			return aUInt & xNeg;
		}

		// controlbyte auf null w mit aBitNr
		public static ushort Reset( ushort aBitValue, ushort aUShort )
		{
			ushort xNeg = ( ushort )( C_UShortMask - aBitValue );
			return ( ushort )( aUShort & xNeg );
		}

		// mask aByte mit aBitMask
		public static byte Mask( byte aBitMask, byte aByte )
		{
			return ( byte )( aByte & aBitMask );
		}

		// and controlbyte mit aBitNr
		public static byte And( int aBitNr, byte aByte )
		{
			return ( byte )( aByte & aBitNr );
		}
			/// <summary>
		/// Bits of ReadData.JobMode.
		/// </summary>
		public enum JobMode : ushort
		{
			Esc = 0,
			Next = 1,
			JobHalt = 2,
			Start = 4,
			JobEnd = 16
		}

		/// <summary>
		/// Bits of Step.Commands.
		/// </summary>
		public enum Command : ushort
		{
			PreventAxisValueFromBeingIgnored = 2,
			WithA = 32,
			WithB = 64,
			WithC = 128
		}
	}
}
