/*
 * Writes numbers, booleans and Latin-1 strings into a caller's byte buffer at a given offset, and
 * reads fixed-width strings back. Each Set converts the value to bytes and block-copies them in
 * place. The caller must size the buffer and choose the offsets, since nothing here tracks
 * positions.
 */
using System;
using System.Text;
namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Summary description for ByteArray.
	/// </summary>
	public class ByteArray
	{
		public ByteArray()
		{
			
		}
		
		public static void Set(int aStartIndex,float aValue,byte[] aBytes)
		{
			byte[] aByte;
			// BitConverter uses the machine's byte order, so the bytes can only be read back in
			// the same order. A float takes 4 bytes, a double 8, an int 4, a short 2, a uint 4 and
			// a bool 1.
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,double aValue,byte[] aBytes)
		{
			byte[] aByte;
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,int aValue,byte[] aBytes)
		{
			byte[] aByte;
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,short aValue,byte[] aBytes)
		{
			byte[] aByte;
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,uint aValue,byte[] aBytes)
		{
			byte[] aByte;
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,bool aValue,byte[] aBytes)
		{
			byte[] aByte;
			aByte=System.BitConverter.GetBytes(aValue);
			System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
		}
		public static void Set(int aStartIndex,string aValue,byte[] aBytes)
		{
			byte[] aByte;
			try
			{
				// ISO-8859-1 gives one byte per character, so the number of bytes copied equals
				// the string length.
				aByte=ByteArray.StringToByteArray(aValue);
				System.Buffer.BlockCopy(aByte,0,aBytes,aStartIndex,aByte.Length);
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public static void Set(int aStartIndex,string aValue,byte[] aBytes,int aLength)
		{
			try
			{
				// Copies exactly aLength bytes, so the string must encode to at least aLength
				// bytes or BlockCopy throws.
				System.Buffer.BlockCopy(ByteArray.StringToByteArray(aValue),0,aBytes,aStartIndex,aLength);
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public static byte[] StringToByteArray(string aStr)
		{
			return System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(aStr);
		}
		
		public static string ByteArrayToString(byte[] aArray)
		{
			return System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(aArray);
		}
		
		public static void Set(int aStartIndex,byte[] aOutBytes,byte[] aInBytes)
		{
			try
			{
				System.Buffer.BlockCopy(aOutBytes,0,aInBytes,aStartIndex,aOutBytes.Length);
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		
		public static string GetString(byte[] aBytes,int aStartIndex,int aLength)
		{
			byte[] aByte;
			aByte=new byte[aLength];
			System.Buffer.BlockCopy(aBytes,aStartIndex,aByte,0,aByte.Length);
			// Trailing zero bytes are padding in a fixed-width field, so a 4-byte field
			// {0x41,0x42,0,0} reads back as "AB".
			return ByteArray.ByteArrayToString(aByte).TrimEnd('\0');
		}
	}
}
