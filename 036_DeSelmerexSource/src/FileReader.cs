/*
 * Stores one machine step as a Position whose fields are all optional, and packs it into a compact
 * byte record. Set reads a three-byte flag header, then only the fields whose flag bit is set, in
 * a fixed order; ToByteArray writes the same header and order, so the two must change together.
 * The header also carries the down, pause and M00 markers, which have no payload and live only in
 * the Content array. I_FileReader and I_FileWriter declare the members that readers and writers of
 * such data expose.
 */
using System;
using System.Collections;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Source
{
/* --------------------------------------------------------- */
/* I_FileReader                                              */
/* --------------------------------------------------------- */

	public interface I_FileReader
	{
		string FileType {get ;}
		string Name {get ;}
		string Message {get; }
		void ShowProperties(System.Object aFormObject,De.Selmerex.Help.HelpSettings aHelpSettings);
		void Create(string aFile);
		bool IsThis(string aFile);
		long MaxCount {get;}
		long CurrentCount {get;}
	}

/* --------------------------------------------------------- */
/* I_FileWriter                                              */
/* --------------------------------------------------------- */

	public interface I_FileWriter
	{
		void Save();
		long CurrentCount {get;}
		long MaxCount {get; }
		string Message {get;}
		bool Saved {get;}
	}

/* --------------------------------------------------------- */
/* Position                                                  */
/* --------------------------------------------------------- */

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1)]
	public struct Position
	{
		/// <summary>
		/// The header is three bytes, 24 flag bits; IsM00 and the other flag methods index
		/// Content[0] to Content[2] directly.
		/// </summary>
		private const byte C_ContentLength = 3; // muss 3 sein!
		/// <summary>
		/// Content keeps the raw header and stays null until Set, SetDown, SetPause or SetM00
		/// creates it; the Is methods treat null as all flags clear. Because Position is a struct,
		/// copies share this array, so changing a flag on one copy after the array exists also
		/// changes the other.
		/// </summary>
		private byte[] Content;
		
		/* Koordinaten */
		private float? b;
		public float? X
		{
			get { return b; }
			set { b = value; }
		}
		private float? c;
		public float? Y
		{
			get { return c; }
			set { c = value; }
		}
		private float? d;
		public float? Z
		{
			get { return d; }
			set { d = value; }
		}
		private float? e;
		public float? A
		{
			get { return e; }
			set { e = value; }
		}
		private float? f;
		public float? B
		{
			get { return f; }
			set { f = value; }
		}

		private uint? g;
		public uint? Output
		{
			get { return g; }
			set { g = value; }
		}
		
		private int? h;
		public int? IndexOfLine
		{
			get { return h; }
			set { h = value; }
		}
		
		private uint? i;
		public uint? Wait
		{
			get { return i; }
			set { i = value; }
		}
		
		private float? j;
		public float? Speed
		{
			get { return j; }
			set { j = value; }
		}
		
		private uint? k;
		public uint? SpindleSpeed
		{
			get { return k; }
			set { k = value; }
		}
		
		private byte? l;
		public byte? G4142
		{
			get { return l; }
			set { l = value; }
		}
		
		private ushort? m;
		public ushort? EditCommands
		{
			get { return m; }
			set { m = value; }
		}
		
		public void Set(byte[] aBytes)
		{
			Set(aBytes,0);
		}
		/// <summary>
		/// BitArray numbers bits from the low bit of the first byte, so bit n is byte n/8 with
		/// value 1&lt;&lt;(n%8); bit 9 is header byte 1, value 2, the Wait flag ToByteArray sets.
		/// Example: header 03 00 00 flags X and Y, so X is read at offset 3, Y at 7, and every
		/// other field becomes null. An array too short for the flagged fields makes the index or
		/// BitConverter call throw.
		/// </summary>
		public void Set(byte[] aBytes,int aStartIndex)
		{
			BitArray lBitArray;
			int lArrayPointer = 0;
			
			// A fresh copy of the header is taken so later flag changes do not write into aBytes.
			Content = new byte[C_ContentLength];
			for (int i = 0;i < C_ContentLength;++i) {
				Content[i] = (byte)aBytes[aStartIndex+i];
			}
			lBitArray = new BitArray(Content);
			lArrayPointer = C_ContentLength+aStartIndex;
			
			if (lBitArray.Get(0)) {
				X = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				X = null;
			}
			
			if (lBitArray.Get(1)) {
				Y = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				Y = null;
			}

			if (lBitArray.Get(2)) {
				Z = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				Z = null;
			}

			if (lBitArray.Get(3)) {
				A = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				A = null;
			}

			if (lBitArray.Get(4)) {
				B = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				B = null;
			}

			// Bit 5, the down flag, is skipped here because it has no payload; bits 8 and 12 are
			// likewise not read as fields.
			if (lBitArray.Get(6)) {
				Output = BitConverter.ToUInt32(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				Output = null;
			}
			if (lBitArray.Get(7)) {
				IndexOfLine = BitConverter.ToInt32(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				IndexOfLine = null;
			}
			if (lBitArray.Get(9)) {
				Wait = BitConverter.ToUInt32(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				Wait = null;
			}
			if (lBitArray.Get(10)) {
				Speed = BitConverter.ToSingle(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				Speed = null;
			}
			if (lBitArray.Get(11)) {
				SpindleSpeed = BitConverter.ToUInt32(aBytes,lArrayPointer);
				lArrayPointer += 4;
			} else {
				SpindleSpeed = null;
			}
			// G4142 is the only one-byte field, so the pointer moves by 1.
			if (lBitArray.Get(13)) {
				G4142 = aBytes[lArrayPointer];
				++lArrayPointer;
			} else {
				G4142 = null;
			}
			if (lBitArray.Get(14)) {
				EditCommands = BitConverter.ToUInt16(aBytes,lArrayPointer);
				lArrayPointer += 2;
			} else {
				EditCommands = null;
			}
		}

		public byte[] ToByteArray()
		{
			// 48 bytes cover the largest record: 3 header bytes, ten 4-byte values, one G4142 byte
			// and 4 bytes for EditCommands (3 + 40 + 1 + 4); the result is trimmed to lIndex at
			// the end.
			byte[] lResult = new byte[48];
			short lIndex = C_ContentLength;
			byte[] lBytes;
			
			// Adding each flag value works as setting a bit because every bit is added at most
			// once; header byte 2 stays zero in the output.
			if (X != null) {
				lResult[0]++;
				lBytes = BitConverter.GetBytes((float)X);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex += 4;
			}
			if (Y != null) {
				lResult[0]+=2;
				lBytes = BitConverter.GetBytes((float)Y);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex += 4;
			}
			if (Z != null) {
				lResult[0]+=4;
				lBytes = BitConverter.GetBytes((float)Z);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex += 4;
			}
			if (A != null) {
				lResult[0]+=8;
				lBytes = BitConverter.GetBytes((float)A);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex += 4;
			}
			if (B != null) {
				lResult[0]+=16;
				lBytes = BitConverter.GetBytes((float)B);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex += 4;
			}
			// Down and pause come from Content and only set a header bit, with no bytes after it.
			if (IsDown()) {
				lResult[0]+=32;
			}
			if (Output != null) {
				lResult[0]+=64;
				lBytes = BitConverter.GetBytes((uint)Output);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			if (IndexOfLine != null) {
				lResult[0]+=128;
				lBytes = BitConverter.GetBytes((int)IndexOfLine);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			if (Wait != null) {
				lResult[1]+=2;
				lBytes = BitConverter.GetBytes((uint)Wait);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			if (Speed != null) {
				lResult[1]+=4;
				lBytes = BitConverter.GetBytes((float)Speed);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			if (SpindleSpeed != null) {
				lResult[1]+=8;
				lBytes = BitConverter.GetBytes((uint)SpindleSpeed);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			if (IsPause()) {
				lResult[1]+=16;
			}
			if (G4142 != null) {
				lResult[1]+=32;
				// G4142 takes one byte, the value 1 or 2 set by SetG41 or SetG42.
				lResult[lIndex] = (byte)G4142;
				lIndex++;
			}
			if (EditCommands != null) {
				lResult[1]+=64;
				lBytes = BitConverter.GetBytes((ushort)EditCommands);
				Buffer.BlockCopy(lBytes,0,lResult,lIndex,lBytes.Length);
				lIndex+=4;
			}
			byte[] lFinal = new byte[lIndex];
			Array.Copy(lResult,lFinal,lIndex);
			return lFinal;
		}

		/// <summary>
		/// G40 is encoded as no value, so ToByteArray omits the G4142 field and its flag.
		/// </summary>
		public void SetG40()
		{
			G4142 = null;
		}
		public void SetG41()
		{
			G4142 = 1;
		}
		public void SetG42()
		{
			G4142 = 2;
		}
		/// <summary>
		/// Switching on with a null Output makes the flag value the whole word, e.g. PumpOn gives
		/// 2; switching off leaves a null Output null.
		/// </summary>
		public void Set(C_Commands1 aOutput, bool aOn)
		{
			if (aOn) {
				if (Output == null) {
					Output = (uint)aOutput;
				} else {
					Output = BitNr.Or((uint)aOutput,(uint)Output);
				}
			} else {
				if (Output != null) {
					Output = BitNr.Reset((uint)aOutput,(uint)Output);
				}
			}
		}
		
		/// <summary>
		/// aDown false does not clear an existing down flag; SetUp does that.
		/// </summary>
		public void Set(float aX,float aY,float aZ,bool aDown)
		{
			X = aX;
			Y = aY;
			Z = aZ;
			if (aDown) {
				SetDown();
			}
		}

		public void Set(float aX,float aY,float aZ)
		{
			X = aX;
			Y = aY;
			Z = aZ;
		}

		public void Set(float aX,float aY)
		{
			X = aX;
			Y = aY;
		}
		
		public void SetXY(System.Drawing.PointF aPointF)
		{
			X = aPointF.X;
			Y = aPointF.Y;
		}
		
		public bool IsM00()
		{
			if (Content != null) {
				if ((Content[2] & 2) == 2) {
					return true;
				}
			}
			return false;
		}
		
		public void SetM00()
		{
			if (Content == null) {
				Content = new byte[C_ContentLength];
			}
			// The check before adding keeps the sum from carrying into the next bit when the flag
			// is already set; SetDown and SetPause use the same guard.
			if ((Content[2] & 2) != 2) {
				Content[2] += 2;
			}
		}
		
		public void DelM00()
		{
			if (Content != null) {
				if ( (Content[2] & 2) == 2) {
					Content[2] -= 2;
				}
			}
		}

		public bool IsDown()
		{
			if (Content != null) {
				if ((Content[0] & 32) == 32) {
					return true;
				}
			}
			return false;
		}

		public void SetDown()
		{
			if (Content == null) {
				Content = new byte[C_ContentLength];
			}
			if (!IsDown()) {
				Content[0] += 32;
			}
		}
		/// <summary>
		/// IsDown being true implies Content exists, so the subtraction never meets a null array.
		/// </summary>
		public void SetUp()
		{
			if (IsDown()) {
				Content[0] -= 32;
			}
		}
		public bool IsPause()
		{
			if (Content != null) {
				if ((Content[1] & 16) == 16) {
					return true;
				}
			}
			return false;
		}
		public void SetPause()
		{
			if (Content == null) {
				Content = new byte[C_ContentLength];
			}
			if ( (Content[1] & 16) != 16) {
				Content[1] += 16;
			}
		}
		/// <summary>
		/// Selection is bit 0 of EditCommands; while EditCommands is null nothing changes, so
		/// IsSelected stays false.
		/// </summary>
		public void Select(bool aSelect)
		{
			if (aSelect) {
				if (EditCommands != null) {
					if ((EditCommands & 1) != 1) {
						EditCommands = (ushort)(EditCommands+1);
					}
				}
			} else {
				if (EditCommands != null) {
					if ((EditCommands & 1) == 1) {
						EditCommands = (ushort)(EditCommands-1);
					}
				}
			}
		}
		public bool IsSelected()
		{
			if ((EditCommands != null) && ((EditCommands & 1) == 1)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Each label is padded with dashes and cut back by Remove to a running width, giving
		/// columns that end at 8, 16, 24, 32, 40, 50 and 65 characters; ToString uses the same
		/// stops up to 50.
		/// </summary>
		public static string GetTitle()
		{
			StringBuilder lBuilder = new StringBuilder();
			lBuilder.Append("X -----------------------------------------");
			lBuilder = lBuilder.Remove(8,lBuilder.Length - 8);
			lBuilder.Append("Y -----------------------------------------");
			lBuilder = lBuilder.Remove(16,lBuilder.Length - 16);
			lBuilder.Append("Z -----------------------------------------");
			lBuilder = lBuilder.Remove(24,lBuilder.Length - 24);
			lBuilder.Append("A -----------------------------------------");
			lBuilder = lBuilder.Remove(32,lBuilder.Length - 32);
			lBuilder.Append("B -----------------------------------------");
			lBuilder = lBuilder.Remove(40,lBuilder.Length - 40);
			lBuilder.Append("IndexOfLine -------------------------------");
			lBuilder = lBuilder.Remove(50,lBuilder.Length - 50);
			lBuilder.Append("StartSpeed --------------------------------");
			lBuilder = lBuilder.Remove(65,lBuilder.Length - 65);
			return lBuilder.ToString();
		}
		/// <summary>
		/// A null value appends nothing and leaves a blank column; a value longer than its column,
		/// such as -1234.5678 for X, is cut to -1234.56 at the column end.
		/// </summary>
		public override string ToString()
		{
			StringBuilder lBuilder = new StringBuilder();
			lBuilder.Append(X);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(8,lBuilder.Length - 8);
			lBuilder.Append(Y);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(16,lBuilder.Length - 16);
			lBuilder.Append(Z);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(24,lBuilder.Length - 24);
			lBuilder.Append(A);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(32,lBuilder.Length - 32);			
			lBuilder.Append(B);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(40,lBuilder.Length - 40);
			lBuilder.Append(IndexOfLine);
			lBuilder.Append("                                           ");
			lBuilder = lBuilder.Remove(50,lBuilder.Length - 50);
			return lBuilder.ToString();
		}

		/// <summary>
		/// Compares all five axes with lifted nullable equality: two nulls match, a null against a
		/// number does not.
		/// </summary>
		public bool CompareXYZA(Position aPosition)
		{
			if (
				aPosition.X == X &&
				aPosition.Y == Y &&
				aPosition.Z == Z &&
				aPosition.A == A &&
				aPosition.B == B
			)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Both conversions need X and Y set; a null throws InvalidOperationException.
		/// </summary>
		public PointF GetPointF()
		{
			return new PointF((float)X,(float)Y);
		}
		public PointD GetPointD()
		{
			return new PointD(X.Value,Y.Value);
		}
	}
}
