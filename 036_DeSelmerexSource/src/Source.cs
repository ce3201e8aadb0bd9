/*
 * Provides the point, bit-flag and layer helpers used around packed position records, plus a text
 * reader. PointD packs two doubles into 16 bytes and back. PosEditor reads fields from a record
 * byte array whose first byte holds presence flags. Its setters decode one list entry through
 * Position, change a single field and write a freshly encoded array back into the same slot. Layer
 * keeps such records in List and derives per-axis bounds from them, which the static total methods
 * merge across layers. TxtFile reads a file as ASCII in one of three ways: as a block, line by
 * line through a StreamReader, or from a buffer that ReadPLine loads once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace De.Selmerex.Utility.Formulary {
    [Serializable]
    public class PointD : ICloneable {
        #region Konstruktoren
        /// <summary>
        /// Byte size of the serialized form: two 8-byte doubles.
        /// </summary>
        public const int Length = 16;
        public PointD() { }
        public PointD(double aX, double aY) {
            X = aX;
            Y = aY;
        }
        /// <summary>
        /// Reads X from aStartIndex and Y from the 8 bytes after it, in the platform byte order
        /// BitConverter uses, so the array needs at least aStartIndex + 16 bytes.
        /// </summary>
        public PointD(byte[] aBytes, int aStartIndex) {
            X = BitConverter.ToDouble(aBytes, aStartIndex);
            Y = BitConverter.ToDouble(aBytes, aStartIndex += 8);
        }
        #endregion Konstruktoren


        #region Oeffentliche Methoden
        /// <summary>
        /// X goes into bytes 0 to 7 and Y into bytes 8 to 15, so the result round-trips through the
        /// byte-array constructor with start index 0.
        /// </summary>
        public byte[] ToByteArray() {
            byte[] Bytes = new byte[PointD.Length];

            int Index = 0;
            byte[] buffer = BitConverter.GetBytes(X);
            Buffer.BlockCopy(buffer, 0, Bytes, Index, buffer.Length);
            buffer = BitConverter.GetBytes(Y);
            Buffer.BlockCopy(buffer, 0, Bytes, Index + 8, buffer.Length);

            return Bytes;
        }
        #endregion Öffentliche Methoden

        #region "ICloneable Members"

        /// <summary>
        /// MemberwiseClone copies both double fields, so changing the clone leaves this point
        /// unchanged.
        /// </summary>
        public Object Clone() {
            return (this.MemberwiseClone());
        }

        #endregion


        #region Eigenschaften
        private double myX = 0.0d;
        public double X {
            get { return myX; }
            set { myX = value; }
        }
        private double myY = 0.0d;
        public double Y {
            get { return myY; }
            set { myY = value; }
        }

        #endregion Eigenschaften
    }
}
namespace De.Selmerex.Source {
    using De.Selmerex.Utility.Formulary;

    public class BitNr {
        /// <summary>
        /// Clears the bits of the mask: for a mask within 0 to 255, 255 minus the mask is its
        /// complement in the low byte, e.g. mask 4 gives 251, so 0x0F becomes 0x0B.
        /// </summary>
        public static byte Reset(int aBitNr, byte aByte) {
            byte ReturnByte = (byte)(aByte & (byte.MaxValue - aBitNr));
            return ReturnByte;
        }
        public static uint Reset(uint aBitNr, uint aByte) {
            uint ReturnByte = aByte & (byte.MaxValue - aBitNr);
            return ReturnByte;
        }
        /// <summary>
        /// Sets the mask bits, and setting bits that are already set leaves the byte unchanged.
        /// </summary>
        public static byte Or(int aBitNr, byte aByte) {
            byte ReturnByte = (byte)(aByte | aBitNr);
            return ReturnByte;
        }
        public static uint Or(uint aBitNr, uint aByte) {
            uint ReturnByte = aByte | aBitNr;
            return ReturnByte;
        }
        /// <summary>
        /// True when any bit of the mask is set in aByte, not only when all of them are.
        /// </summary>
        public static bool IsOne(int aBitValue, byte aByte) {
            byte BitValueResult = (byte)(aBitValue & aByte);
            if (BitValueResult != 0) return true;
            else return false;
        }
    }
    public class PosEditor {
        /// <summary>
        /// Record flags: bit 5 of byte 0 holds the down state and bit 4 of byte 1 the pause state.
        /// </summary>
        public static bool IsDown(byte[] aBytes) { if ((aBytes[0] & 1 << 5/*xxxx xxxx, xx1x xxxx*/) == 1 << 5) return true; else return false; }
        public static bool IsPause(byte[] aBytes) { if ((aBytes[1] & 1 << 4) == 1 << 4) return true; else return false; }
        /// <summary>
        /// The 16 is added or subtracted only when the bit's state differs, so it never carries
        /// into or borrows from neighbouring bits.
        /// </summary>
        public static void Pause(byte[] aBytes, bool aPause) {
            if (aPause) {
                if (!((aBytes[1] & 1 << 4) == 1 << 4)) {
                    aBytes[1] += 1 << 4;
                }
            } else {
                if ((aBytes[1] & 1 << 4) == 1 << 4) {
                    aBytes[1] -= 1 << 4;
                }
            }
        }

        public static float? GetX(byte[] aBytes) { if ((aBytes[0] & 1) == 1) return BitConverter.ToSingle(aBytes, 0); else return null; }
        public static void SetX(List<byte[]> aBytes, int aIndex, float aX) { Position P = new Position(); P.Set(aBytes[aIndex]); P.X = aX; aBytes[aIndex] = P.ToByteArray(); }
        /// <summary>
        /// When the entry has no X, the lifted addition yields null, so X stays absent rather than
        /// becoming aX.
        /// </summary>
        public static void AddX(List<byte[]> aBytes, int aIndex, float aX) { Position P = new Position(); P.Set(aBytes[aIndex]); P.X = (float?)P.X + aX; aBytes[aIndex] = P.ToByteArray(); }

        /// <summary>
        /// Bits 0 to 3 of byte 0 mark whether X, Y, Z and A are present, and each earlier field
        /// that is present pushes the next one on by 4 bytes, e.g. with flags 0x03 Y is read at
        /// index 4.
        /// </summary>
        public static float? GetY(byte[] aBytes) {
            int Index = 0;
            if ((aBytes[0] & 1) == 1) Index += 4;
            if ((aBytes[0] & 2) == 2) return BitConverter.ToSingle(aBytes, Index); else return null;
        }
        public static void SetY(List<byte[]> aBytes, int aIndex, float aY) { Position P = new Position(); P.Set(aBytes[aIndex]); P.Y = aY; aBytes[aIndex] = P.ToByteArray(); }
        public static void AddY(List<byte[]> aBytes, int aIndex, float aY) { Position P = new Position(); P.Set(aBytes[aIndex]); P.Y = (float?)P.Y + aY; aBytes[aIndex] = P.ToByteArray(); }

        /// <summary>
        /// With flags 0x07 both X and Y are present, so Z is read at index 8, while with 0x05 it is
        /// read at index 4.
        /// </summary>
        public static float? GetZ(byte[] aBytes) {
            int Index = 0;
            if ((aBytes[0] & 1) == 1) Index += 4;
            if ((aBytes[0] & 2) == 2) Index += 4;
            if ((aBytes[0] & 4) == 4) return BitConverter.ToSingle(aBytes, Index); else return null;
        }
        public static void SetZ(List<byte[]> aBytes, int aIndex, float aZ) { Position P = new Position(); P.Set(aBytes[aIndex]); P.Z = aZ; aBytes[aIndex] = P.ToByteArray(); }

        public static float? GetA(byte[] aBytes) {
            int Index = 0;
            if ((aBytes[0] & 1) == 1) Index += 4;
            if ((aBytes[0] & 2) == 2) Index += 4;
            if ((aBytes[0] & 4) == 4) Index += 4;
            if ((aBytes[0] & 8) == 8) return BitConverter.ToSingle(aBytes, Index); else return null;
        }
        public static void SetA(List<byte[]> aBytes, int aIndex, float aA) { Position P = new Position(); P.Set(aBytes[aIndex]); P.A = aA; aBytes[aIndex] = P.ToByteArray(); }

        /// <summary>
        /// Like the setters, this replaces the list slot with a newly encoded array, so anyone
        /// holding the old array keeps the old selection.
        /// </summary>
        public static void Select(List<byte[]> aBytes, int aIndex, bool aSelect) { Position P = new Position(); P.Set(aBytes[aIndex]); P.Select(aSelect); aBytes[aIndex] = P.ToByteArray(); }
        public static bool IsSelected(byte[] aBytes) { Position P = new Position(); P.Set(aBytes); return P.IsSelected(); }
    }
    /// <summary>
    /// Entry points exported by the native cstring.dll, bound through P/Invoke with default
    /// marshalling.
    /// </summary>
    public class DllString {
        [DllImport("cstring.dll")]
        public static extern void DToStr(double aValue, ref string aOut);
        [DllImport("cstring.dll")]
        public static extern float StrToF(string aString);
        [DllImport("cstring.dll")]
        public static extern double StrToD(string aString);
        [DllImport("cstring.dll")]
        public static extern int StrToL(string aString);
        [DllImport("cstring.dll")]
        public static extern short StrLastI();
        [DllImport("cstring.dll")]
        public static extern short StrStr(string aString, string aSubString);
        [DllImport("cstring.dll")]
        public static extern short StrChr(string aString, char aChr);
    }

    public class Layer {
        public enum LSource { Din66025, Drawing2D, Drills };

        #region Konstruktoren
        /// <summary>
        /// A layer built without a tool gets Txx 0 and Diameter -1.
        /// </summary>
        public Layer(LSource aSource, int aLine) {
            myLSource = aSource;
            myLine = aLine;
            myTxx = 0;
            myDiameter = -1;
        }
        public Layer(LSource aSource, int aLine, int aTxx, double aDiameter) {
            myLSource = aSource;
            myLine = aLine;
            myTxx = aTxx;
            myDiameter = aDiameter;
        }
        #endregion Konstruktoren

        #region Eigenschaften
        private LSource myLSource;
        private int myTxx;
        private double myDiameter;

        private Color myColor = Color.Black;
        private int myLine;
        private string myText = "";
        /// <summary>
        /// RList stays null until it is assigned, whereas List starts as an empty list.
        /// </summary>
        private List<byte[]> myRList = null;
        private List<byte[]> myList = new List<byte[]>();

        #endregion Eigenschaften


        public Color Color {
            get { return myColor; }
            set { myColor = value; }
        }
        public LSource Source {
            get { return myLSource; }
        }
        public string Text {
            get { return myText; }
            set { myText = value; }
        }
        public int Txx {
            get { return myTxx; }
        }
        public double Diameter {
            get { return myDiameter; }
        }
        public int Line {
            get { return myLine; }
        }
        public List<byte[]> RList {
            get { return myRList; }
            set { myRList = value; }
        }

        public List<byte[]> List {
            get { return myList; }
            set { myList = value; }
        }

        /// <summary>
        /// Clearing all six first-value flags makes the next point overwrite the old bounds, so the
        /// bounds are rebuilt from List alone instead of only being widened.
        /// </summary>
        public void UpdateMinMax() {
            myFirstXMin = false; myFirstXMax = false; myFirstYMin = false; myFirstYMax = false; myFirstZMin = false; myFirstZMax = false;
            myList.ForEach(theBytes => { Position P = new Position(); P.Set(theBytes); UpdateMinMax(P); });
        }

        private PointD3D myMin = new PointD3D();
        private PointD3D myMax = new PointD3D();
        public PointD3D Min {
            get { return myMin; }
        }
        public PointD3D Max {
            get { return myMax; }
        }
        /// <summary>
        /// Each flag records whether its bound has taken a first value, and until it has, any value
        /// replaces the bound whatever the comparison says.
        /// </summary>
        private bool myFirstXMin = false;
        private bool myFirstXMax = false;
        private bool myFirstYMin = false;
        private bool myFirstYMax = false;
        private bool myFirstZMin = false;
        private bool myFirstZMax = false;
        /// <summary>
        /// Null axes are skipped, so an axis with no values keeps its previous bound. Example after
        /// a reset: X 5 sets Min.X and Max.X to 5, then X 3 lowers Min.X to 3.
        /// </summary>
        public void UpdateMinMax(Position aPosition) {
            if (aPosition.X != null) {
                if (aPosition.X < Min.X || !myFirstXMin) { Min.X = (float)aPosition.X; myFirstXMin = true; }
                if (aPosition.X > Max.X || !myFirstXMax) { Max.X = (float)aPosition.X; myFirstXMax = true; }
            }
            if (aPosition.Y != null) {
                if (aPosition.Y < Min.Y || !myFirstYMin) { Min.Y = (float)aPosition.Y; myFirstYMin = true; }
                if (aPosition.Y > Max.Y || !myFirstYMax) { Max.Y = (float)aPosition.Y; myFirstYMax = true; }
            }
            if (aPosition.Z != null) {
                if (aPosition.Z < Min.Z || !myFirstZMin) { Min.Z = (float)aPosition.Z; myFirstZMin = true; }
                if (aPosition.Z > Max.Z || !myFirstZMax) { Max.Z = (float)aPosition.Z; myFirstZMax = true; }
            }
        }
        /// <summary>
        /// P starts as the first layer's own Min object, so lowering P's components also changes
        /// that layer's Min. An empty list returns null.
        /// </summary>
        public static PointD3D GetMinXYTotal(List<Layer> aLayers) {
            PointD3D P = null;
            for (int x = 0; x < aLayers.Count; x++) {
                Layer L = aLayers[x];
                if (P == null) P = L.Min;
                else if (L.Min != null) {
                    if (P.X > L.Min.X) P.X = L.Min.X;
                    if (P.Y > L.Min.Y) P.Y = L.Min.Y;
                    if (P.Z > L.Min.Z) P.Z = L.Min.Z;
                }
            }
            return P;
        }
        /// <summary>
        /// Mirrors GetMinXYTotal but raises components instead, and it likewise changes the first
        /// layer's Max in place.
        /// </summary>
        public static PointD3D GetMaxXYTotal(List<Layer> aLayers) {
            PointD3D P = null;
            for (int x = 0; x < aLayers.Count; x++) {
                Layer L = aLayers[x];
                if (P == null) P = L.Max;
                else if (L.Max != null) {
                    if (P.X < L.Max.X) P.X = L.Max.X;
                    if (P.Y < L.Max.Y) P.Y = L.Max.Y;
                    if (P.Z < L.Max.Z) P.Z = L.Max.Z;
                }
            }
            return P;
        }
    }
}
namespace De.Selmerex.Utility.File.Txt {
    public class TxtFile {
        private string myFileString;
        private string myLine;
        private long myPosition;
        private FileInfo myFileInfo = null;
        /// <summary>
        /// Open replaces this reader and resets myPosition to 0, while Close disposes it and sets
        /// it to null, which tells ReadLine it must reopen.
        /// </summary>
        private StreamReader myFile = null;
        private char[] myBuffer = null;
        private StringBuilder myStringBuilder = new StringBuilder();
        private int myNewLines, myLastLine;
        /// <summary>Physical lines that the last ReadPLine moved on by, blank lines included.</summary>
        public int ReadPLines { get; private set; }
        public TxtFile(string aFileString) {
            myFileString = aFileString;
            myFileInfo = new FileInfo(myFileString);
        }
        /// <summary>
        /// The buffer is sized by the file length in bytes, which matches the char count because
        /// the ASCII reader decodes one byte per char. The reader is closed in every case.
        /// </summary>
        public char[] ReadToEnd() {
            try {
                Open();
                char[] chars = new char[myFileInfo.Length];
                myFile.Read(chars, 0, (int)myFileInfo.Length);
                return chars;
            } catch(Exception e) {
                throw e;
            } finally {
                Close();
            }
        }
        /// <summary>
        /// Reads at most aBytes chars from the start of the file, and because Open zeroes
        /// myPosition, Position then equals the number of chars read.
        /// </summary>
        public char[] Read(int aBytes) {
            try {
                Open();
                char[] chars = null;
                if(myFileInfo.Length < aBytes) {
                    chars = new char[myFileInfo.Length];
                    myFile.Read(chars, 0, (int)myFileInfo.Length);
                }
                else {
                    chars = new char[aBytes];
                    myFile.Read(chars, 0, aBytes);
                }
                myPosition += chars.Length;
                return chars;
            } catch(IOException e) {
                throw e;
            } finally {
                Close();
            }
        }

        /// <summary>
        /// Loads the whole file on the first call, then puts the next non-blank line into Current,
        /// skipping CR and LF. Trace on "a\n\nb": the first call gives "a" with ReadPLines 1, the
        /// second gives "b" with ReadPLines 2 because of the blank line, and the third returns
        /// false with ReadPLines 0.
        /// </summary>
        public bool ReadPLine() {
            if(myBuffer == null)
                try {
                    myBuffer = ReadToEnd();
                    myPosition = 0;
                    myNewLines = myLastLine = 0;
                } catch(Exception e) {
                    throw e;
                }
            myStringBuilder.Remove(0, myStringBuilder.Length);
            int line = myLastLine;
            while(myPosition < myBuffer.Length) {
                // Only LF counts physical lines, and line takes the 1-based number of the line
                // holding the first visible char.
                if(myBuffer[myPosition] == '\n')
                    myNewLines++;
                else if(myBuffer[myPosition] != '\r' && myStringBuilder.Length == 0)
                    line = myNewLines + 1;
                if(myBuffer[myPosition] != '\r' && myBuffer[myPosition] != '\n')
                    myStringBuilder.Append(myBuffer[myPosition]);
                else if(myStringBuilder.Length > 0) {
                    // A terminator that ends collected text is consumed, while a terminator met
                    // before any text is skipped, which drops blank lines.
                    myPosition++;
                    break;
                }
                myPosition++;
            }
            myLine = myStringBuilder.ToString();
            ReadPLines = line - myLastLine;
            myLastLine = line;
            // Returns false only once the buffer is used up and no text was collected.
            if(myPosition + 1 >= myBuffer.Length && myStringBuilder.Length == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Opens the file lazily, and at end of file closes it and moves Position to the file
        /// length, so Counter reports completion.
        /// </summary>
        public bool ReadLine() {
            try {
                if(myFile == null)
                    Open();
                myLine = myFile.ReadLine();
                if(myLine == null) {
                    Close();
                    myPosition = myFileInfo.Length;
                    return false;
                }
                myPosition += myFile.BaseStream.Position + 2;
                return true;
            } catch(IOException e) {
                throw e;
            }
        }
        public long Position { get { return myPosition; } set { myPosition = value; } }
        /// <summary>
        /// After ReadPLine has loaded the buffer this is the char count, otherwise the file size in
        /// bytes.
        /// </summary>
        public long Length { get { 
			if (myBuffer != null)
				return myBuffer.Length;
			else  
				return myFileInfo.Length;
		} }
        public string Current { get { return myLine; } }
        /// <summary>
        /// Clamped so the count never exceeds the file size.
        /// </summary>
        public long Counter { get { return myPosition >= myFileInfo.Length ? myFileInfo.Length : myPosition; } }
        private void Open() { myFile = new StreamReader(myFileString, System.Text.Encoding.ASCII); myPosition = 0; }
        public void Close() { if(myFile != null) { myFile.Close(); myFile = null; } }
        /// <summary>
        /// Makes the next ReadPLine reload the file and start again from the first line.
        /// </summary>
        public void ClearPLineBuffer() { myBuffer = null; myStringBuilder.Remove(0,myStringBuilder.Length); }
    }
}
