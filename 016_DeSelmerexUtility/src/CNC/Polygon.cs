using System;
using System.Text;
using System.Drawing;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Zum Erstellen von Linien zur Ausgabe über SMC5D.
	/// </summary>
	[Serializable]
	public class Polygon
	{
		#region private const
		/// <summary>
		/// Byte offsets of each field inside one record of Length bytes; fields are laid out back
		/// to back, so X, Y and Z take 4 bytes each and T only 1.
		/// </summary>
		private const byte C_X_Pos = 0;
		private const byte C_Y_Pos = 4;
		private const byte C_Z_Pos = 8;
		private const byte C_Txx_Pos = 12;
		/// <summary>
		/// Commands is a 32-bit flag word: 8 marks pause, 16 selection, 32 down, 128 and 256 the
		/// G41 and G42 flags, as used by the methods below.
		/// </summary>
		private const byte C_Commands_Pos = 13;
		private const byte C_Outputs = 17;
		private const byte C_Speed_Pos = 21;
		private const byte C_A_Pos = 25;
		private const byte C_Wait_Pos = 29;
		private const byte C_ID_Pos = 33;
		/// <summary>
		/// LayerID is a single byte, so SpindleSpeed follows right after it at 38 rather than on a
		/// 4-byte boundary.
		/// </summary>
		private const byte C_LayerID = 37;
		private const byte C_SpindleSpeed = 38;

		/// <summary>
		/// B-Drehung in Grad, nach der B-Drehung wird die Polygonlinie der folgenden Linien-Koordinaten gedreht
		/// </summary>
		private const byte C_B_Pos = 42;
		/// <summary>
		/// ID der Extension A-Achs, 16 Bit
		/// </summary>
		private const byte C_ExtensionID = 46;
		/// <summary>
		/// C-Drehung in Grad, nach der C-Drehung wird die Polygonlinie der folgenden Linien-Koordinaten gedreht
		/// </summary>
		private const byte C_C_Pos = 48;
		#endregion

		#region public const
		/// <summary>
		/// Total record size: C starts at 48 and takes 4 bytes, giving 52. Changing any offset
		/// changes the layout every reader and writer of these arrays depends on.
		/// </summary>
		public const int Length = 52;
		#endregion

		#region public static const

		/// <summary>
		/// Marker for an unused coordinate; ToString prints "null" for any axis holding exactly
		/// this value.
		/// </summary>
		public const float C_NotUsedValue = -1e+30f;

		#endregion

		#region public float

		/// <summary>
		/// Speed, ID, SpindleSpeed and ExtensionID start at -1 so that a record built without these
		/// fields keeps a recognisable default.
		/// </summary>
		public float Speed { get; set; } = -1;

		#endregion

		#region public int

		public int ID { get; set; } = -1;
		public int SpindleSpeed { get; set; } = -1;

		#endregion

		#region public short

		public short ExtensionID { get; set; } = -1;

		#endregion

        #region contructor
        /// <summary>
        /// Every constructor that does not read bytes marks the new line as down, so a freshly
        /// created line is a cutting move until SetUp is called.
        /// </summary>
        public Polygon()
		{
			SetDown();
		}

		public Polygon(byte aT )
        {
			SetDown();
			T = aT;
		}

		public Polygon(float aX, float aY, float aZ, byte aT)
		{
			SetDown();
			this.X = aX;
			this.Y = aY;
			this.Z = aZ;
			this.T = aT;
		}

		/// <summary>
		/// Reads the record at offset 0; the byte constructors do not call SetDown, the down flag
		/// comes only from the stored Commands.
		/// </summary>
		public Polygon(byte[] aBytes)
		{
			CreatePolygon(aBytes, 0);
		}

		public Polygon(byte[] aBytes, int aStartIndex)
		{
			CreatePolygon(aBytes, aStartIndex);
		}
        #endregion

        #region public function

		/// <summary>
		/// Prüfen auf Gleichheit mit der Toleranz.
		/// </summary>
		/// <param name="aPolygon"></param>
		/// <returns></returns>
		public bool CompareXYZABC(Polygon aPolygon, float aTolerance)
		{
			// Each axis is compared on its own, so the tolerance acts as a box, not a radius: with
			// tolerance 0.1, points differing by 0.1 in X and 0.1 in Y still match.
			float xDiff = Math.Abs(aPolygon.X - this.X);
			float yDiff = Math.Abs(aPolygon.Y - this.Y);
			float zDiff = Math.Abs(aPolygon.Z - this.Z);
			float aDiff = Math.Abs(aPolygon.A - this.A);
			float bDiff = Math.Abs(aPolygon.B - this.B);
			float cDiff = Math.Abs(aPolygon.C - this.C);
			if (xDiff <= aTolerance && yDiff <= aTolerance && zDiff <= aTolerance && aDiff <= aTolerance && bDiff <= aTolerance && cDiff <= aTolerance)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Prüfen auf Gleichheit mit der Toleranz.
		/// </summary>
		/// <param name="aPolygon"></param>
		/// <returns></returns>
		public bool CompareXYZA(Polygon aPolygon, float aTolerance)
		{
			float xDiff = Math.Abs(aPolygon.X - this.X);
			float yDiff = Math.Abs(aPolygon.Y - this.Y);
			float zDiff = Math.Abs(aPolygon.Z - this.Z);
			float aDiff = Math.Abs(aPolygon.A - this.A);
			if (xDiff <= aTolerance && yDiff <= aTolerance && zDiff <= aTolerance && aDiff <= aTolerance)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Prüfen auf Gleichheit (C-Double-Werteprüfung).
		/// </summary>
		/// <param name="aPolygon"></param>
		/// <returns></returns>
		public bool CompareXYZA(Polygon aPolygon)
		{
			// Exact float comparison; values differing only by rounding are treated as different.
			// B, C and T are not compared.
			if (aPolygon.X == this.X && aPolygon.Y == this.Y && aPolygon.Z == this.Z && aPolygon.A == this.A)
				return true;
			else
				return false;
		}

		public PointF GetPointF()
		{
			return new PointF(this.X, this.Y);
		}

		public PointD GetPointD()
		{
			return new PointD((double)this.X, (double)this.Y);
		}

		/// <summary>
		/// Prüfen auf Gleichheit von X, Y, Z, A, B, C, T und Down.
		/// </summary>
		/// <param name="aObject"></param>
		/// <returns></returns>
		public bool EqualsXYZABCTDown(object aObject)
		{
			// The argument is cast directly, so a non-Polygon throws InvalidCastException and null
			// throws NullReferenceException rather than returning false.
			if (((Polygon)aObject).X == this.X && 		((Polygon)aObject).Y == this.Y &&		((Polygon)aObject).Z == this.Z &&
				((Polygon)aObject).A == this.A &&		((Polygon)aObject).B == this.B &&		((Polygon)aObject).C == this.C &&
				((Polygon)aObject).T == this.T &&		((Polygon)aObject).IsDown() == this.IsDown()
				)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Prüfen auf Gleichheit von X, Y, Z, A, B, C.
		/// </summary>
		/// <param name="aObject"></param>
		/// <returns></returns>
		public bool EqualsXYZABC(object aObject)
		{
			if (((Polygon)aObject).X == this.X && ((Polygon)aObject).Y == this.Y && ((Polygon)aObject).Z == this.Z &&
				((Polygon)aObject).A == this.A && ((Polygon)aObject).B == this.B && ((Polygon)aObject).C == this.C)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Prüfen auf Gleichheit XYT-Wert und T-Wert.
		/// </summary>
		/// <param name="aObject"></param>
		/// <returns></returns>
		public bool EqualsXYT(object aObject)
		{
			if (((Polygon)aObject).X == this.X && ((Polygon)aObject).Y == this.Y && ((Polygon)aObject).T == this.T)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Builds a fixed-column dump: each field is padded with spaces and cut to a running width,
		/// so columns start at 0, 15, 30, 45 and so on, and long values are truncated.
		/// </summary>
		public override string ToString()
		{
			string sString = "";

			if (X == C_NotUsedValue)
				sString =           "X null                                                       ";
			else
				sString = "X " + X.ToString() +       "                                                ";
			// Cuts after each field so the next field always starts at the same column, whatever
			// the length of the number before it.
			sString = sString.Substring(0, 15);

			if (Y == C_NotUsedValue)
				sString += "Y null                                                       ";
			else
				sString += "Y " + Y.ToString() +       "                                                ";
			sString = sString.Substring(0, 30);

			if (Z == C_NotUsedValue)
				sString += "Z null                                                       ";
			else
				sString += "Z " + Z.ToString() +       "                                                ";
			sString = sString.Substring(0, 45);

			if (A == C_NotUsedValue)
				sString += "A null                                                       ";
			else
				sString += "A " + A.ToString() +       "                                                ";
			sString = sString.Substring(0, 60);

			if (B == C_NotUsedValue)
				sString += "B null                                                       ";
			else
				sString += "B " + B.ToString() +       "                                                ";
			sString = sString.Substring(0, 75);

			if (C == C_NotUsedValue)
				sString += "C null                                                       ";
			else
				sString += "C " + C.ToString() +       "                                                ";
			sString = sString.Substring(0, 90);

			sString += "T " + T.ToString() +        "                                                     ";
			sString = sString.Substring(0, 110);

			sString += "Speed " + Speed.ToString() +        "                                              ";
			sString = sString.Substring(0, 135);

			sString += "Commands " + Commands.ToString() +  "                                        ";
			sString = sString.Substring(0, 150);

			sString += "Wait " + Wait.ToString() +     "                                                ";
			sString = sString.Substring(0, 165);

			sString += "Down " + this.IsDown().ToString() +     "                                              ";
			sString = sString.Substring(0, 180);

			sString += "ID " + ID.ToString() +     "                                                    ";
			sString = sString.Substring(0, 195);

			sString += "LayerID " + LayerID.ToString() +     "                                          ";
			sString = sString.Substring(0, 210);

			sString += "SpindleRotSpeed " + SpindleSpeed.ToString() +      "                             ";
			sString = sString.Substring(0, 225);

			sString += "Extension ID " + ExtensionID.ToString() + "                             ";
			sString = sString.Substring(0, 240);

			return sString;
		}
		#endregion

		#region private function

		/// <summary>
		/// The first six fields are always read, so the array needs at least 21 bytes after
		/// aStartIndex. Each later field is read only if the array is long enough, so shorter
		/// records from a smaller layout still load and keep their defaults.
		/// </summary>
		private void CreatePolygon(byte[] aBytes, int aStartIndex)
		{
			X = BitConverter.ToSingle(aBytes, aStartIndex);
			Y = BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
			Z = BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
			T = (byte)(aBytes[aStartIndex + C_Txx_Pos]);
			Commands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
			Output = (Output)BitConverter.ToUInt32(aBytes, aStartIndex + C_Outputs);			//Ouput zusammengefaßt in einem uint (Output ist vom Type Enum)

			// The length checks compare against the offset from 0, not from aStartIndex, so they
			// only guard correctly when aStartIndex is 0.
			if (aBytes.Length > C_Speed_Pos)
				Speed = BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);

			if (aBytes.Length > C_A_Pos)
				A = BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);

			if (aBytes.Length > C_Wait_Pos)
				Wait = BitConverter.ToUInt32(aBytes, aStartIndex + C_Wait_Pos);

			if (aBytes.Length > C_ID_Pos)
				ID = BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);

			if (aBytes.Length > C_LayerID)
				LayerID = aBytes[aStartIndex + C_LayerID];

			if (aBytes.Length > C_SpindleSpeed)
				SpindleSpeed = BitConverter.ToInt32(aBytes, aStartIndex + C_SpindleSpeed);

			if (aBytes.Length > C_B_Pos)
				B = BitConverter.ToSingle(aBytes, aStartIndex + C_B_Pos);

			if (aBytes.Length > C_ExtensionID)
				ExtensionID = BitConverter.ToInt16(aBytes, aStartIndex + C_ExtensionID);

			if (aBytes.Length > C_C_Pos)
				C = BitConverter.ToSingle(aBytes, aStartIndex + C_C_Pos);
		}

		#endregion

		#region public static function

		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddX(byte[] aBytes, float aValue)
		{
			// Reads the stored float, adds aValue and writes the 4 bytes back in place; the array
			// is modified directly and nothing is returned.
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, C_X_Pos) + aValue);
			int pos = C_X_Pos;
			foreach (byte item in array)
				aBytes[pos++] = item;
		}
		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddY(byte[] aBytes, float aValue)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, C_Y_Pos) + aValue);
			int pos = C_Y_Pos;
			foreach (byte item in array)
				aBytes[pos++] = item;
		}

		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddX(byte[] aBytes, float aValue, int aStartIndex)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, aStartIndex + C_X_Pos) + aValue);
			// pos starts at the field offset and aStartIndex is added on each write, so the record
			// may sit anywhere inside a larger buffer.
			int pos = C_X_Pos;
			foreach (byte item in array)
				aBytes[aStartIndex + pos++] = item;
		}

		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddY(byte[] aBytes, float aValue, int aStartIndex)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos) + aValue);
			int pos = C_Y_Pos;
			foreach (byte item in array)
				aBytes[aStartIndex + pos++] = item;
		}
		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddA(byte[] aBytes, float aValue)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, C_A_Pos) + aValue);
			int pos = C_A_Pos;
			foreach (byte item in array)
				aBytes[pos++] = item;
		}

		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddB(byte[] aBytes, float aValue)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, C_B_Pos) + aValue);
			int pos = C_B_Pos;
			foreach (byte item in array)
				aBytes[pos++] = item;
		}
		/// <summary>
		/// Den Wert aValue zum aktuellen Wert addieren.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aValue"></param>
		public static void AddC(byte[] aBytes, float aValue)
		{
			byte[] array = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, C_C_Pos) + aValue);
			int pos = C_C_Pos;
			foreach (byte item in array)
				aBytes[pos++] = item;
		}
		/// <summary>
		/// Polygon auf einem Bestimmten Layer setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aLayer"></param>
		public static void SetLayer(byte[] aBytes, byte aLayer)
		{
			aBytes[C_LayerID] = aLayer;
		}
		/// <summary>
		/// Polygon ID setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aID"></param>
		public static void SetID(byte[] aBytes, int aID)
		{
			ByteArray.Set(C_ID_Pos, aID, aBytes);
		}

		public static void SetID(byte[] aBytes, int aStartIndex, int aID)
		{
			ByteArray.Set(aStartIndex + C_ID_Pos, aID, aBytes);
		}

		/// <summary>
		/// X-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetX(byte[] aBytes)
		{
			return BitConverter.ToSingle(aBytes, C_X_Pos);
		}

		public static PointF GetPointF(byte[] aBytes)
		{
			return new PointF(BitConverter.ToSingle(aBytes, C_X_Pos), BitConverter.ToSingle(aBytes, C_Y_Pos));
		}

		public static float GetX(byte[] aBytes, int aStartIndex)
		{
			// The X offset is 0, so aStartIndex alone addresses the field.
			return BitConverter.ToSingle(aBytes, aStartIndex);
		}
		/// <summary>
		/// Y-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetY(byte[] aBytes)
		{
			return BitConverter.ToSingle(aBytes, C_Y_Pos);
		}

		public static float GetY(byte[] aBytes, int aStartIndex)
		{
			return BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
		}
		/// <summary>
		/// Z-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetZ(byte[] aBytes)
		{
			return BitConverter.ToSingle(aBytes, C_Z_Pos);
		}

		public static float GetZ(byte[] aBytes, int aStartIndex)
		{
			return BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
		}
		/// <summary>
		/// A-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetA(byte[] aBytes)
		{
			// Arrays too short to hold A return 0 instead of throwing; 0 is also a valid A, so
			// callers cannot tell a missing field from a zero.
			if (aBytes.Length > C_A_Pos)
				return BitConverter.ToSingle(aBytes, C_A_Pos);
			return 0;
		}

		public static float GetA(byte[] aBytes, int aStartIndex)
		{
			if (aBytes.Length > C_A_Pos)
				return BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
			return 0;
		}
		/// <summary>
		/// B-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetB(byte[] aBytes)
		{
			if (aBytes.Length > C_B_Pos)
				return BitConverter.ToSingle(aBytes, C_B_Pos);
			return 0;
		}
		/// <summary>
		/// C-Koordinte aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetC(byte[] aBytes)
		{
			if (aBytes.Length > C_C_Pos)
				return BitConverter.ToSingle(aBytes, C_C_Pos);
			return 0;
		}
		/// <summary>
		/// Speed (Geschwindigkeit) aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetSpeed(byte[] aBytes, int aStartIndex)
		{
			if (aBytes.Length > C_Speed_Pos)
				return BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
			return 0;
		}
		/// <summary>
		/// Speed (Geschwindigkeit) aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static float GetSpeed(byte[] aBytes)
		{
			if (aBytes.Length > C_Speed_Pos)
				return BitConverter.ToSingle(aBytes, C_Speed_Pos);
			return 0;
		}

		public static int GetSpindleSpeed(byte[] aBytes, int aStartIndex)
		{
			if (aBytes.Length > C_SpindleSpeed)
				return BitConverter.ToInt32(aBytes, aStartIndex + C_SpindleSpeed);
			return 0;
		}

		public static int GetSpindleSpeed(byte[] aBytes)
		{
			if (aBytes.Length > C_SpindleSpeed)
				return BitConverter.ToInt32(aBytes, C_SpindleSpeed);
			return 0;
		}


		/// <summary>
		/// T-Wert aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static byte GetTx(byte[] aBytes)
		{
			return aBytes[C_Txx_Pos];
		}

		public static byte GetTx(byte[] aBytes, int aStartIndex)
		{
			return aBytes[aStartIndex + C_Txx_Pos];
		}

		public static int GetID(byte[] aBytes, int aStartIndex)
		{
			return BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);
		}

		/// <summary>
		/// Output aus einem ByteArray ermitteln.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static Output GetOutput(byte[] aBytes)
		{
			if (aBytes.Length > C_Outputs)
				return (Output)BitConverter.ToUInt32(aBytes, C_Outputs);
			return (Output)0;
		}

		public static Output GetOutput(byte[] aBytes, int aStartIndex)
		{
			if (aBytes.Length > C_Outputs)
				return (Output)BitConverter.ToUInt32(aBytes, aStartIndex + C_Outputs);
			return (Output)0;
		}
		/// <summary>
		/// ByteArray aSelektieren
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aSelect"></param>
		public static void Select(byte[] aBytes, bool aSelect)
		{
			// Bit 16 of Commands is the selection flag; the other command bits are read and
			// written back unchanged.
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			if (aSelect)
				lCommands = BitNr.Or(16, lCommands);
			else
				lCommands = BitNr.Reset(16, lCommands);
			ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
		}
		/// <summary>
		/// ByteArray "kopieren"
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aNewBytes"></param>
		public static void Set(byte[] aBytes, byte[] aNewBytes)
		{
			// Copies as many bytes as aBytes holds, so aNewBytes must be at least as long or an
			// IndexOutOfRangeException is thrown.
			for (int i = 0; i < aBytes.Length; i++)
				aBytes[i] = aNewBytes[i];
		}
		/// <summary>
		/// X-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aX"></param>
		public static void SetX(byte[] aBytes, float aX)
		{
			byte[] value = BitConverter.GetBytes(aX);
			for (int i = 0; i < value.Length; i++)
				aBytes[i + C_X_Pos] = value[i];
		}

		/// <summary>
		/// X-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aX"></param>
		public static void SetX(byte[] aBytes, int aStartIndex, float aX)
		{
			byte[] value = BitConverter.GetBytes(aX);
			for (int i = 0; i < value.Length; i++)
				aBytes[aStartIndex + i + C_X_Pos] = value[i];
		}
		/// <summary>
		/// Y-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aY"></param>
		public static void SetY(byte[] aBytes, float aY)
		{
			byte[] value = BitConverter.GetBytes(aY);
			for (int i = 0; i < value.Length; i++)
				aBytes[i + C_Y_Pos] = value[i];
		}

		/// <summary>
		/// Y-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aY"></param>
		public static void SetY(byte[] aBytes, int aStartIndex, float aY)
		{
			byte[] value = BitConverter.GetBytes(aY);
			for (int i = 0; i < value.Length; i++)
				aBytes[aStartIndex + i + C_Y_Pos] = value[i];
		}

		/// <summary>
		/// Z-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aZ"></param>
		public static void SetZ(byte[] aBytes, float aZ)
		{
			byte[] value = BitConverter.GetBytes(aZ);
			for (int i = 0; i < value.Length; i++)
				aBytes[i + C_Z_Pos] = value[i];
		}

		/// <summary>
		/// Z-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aZ"></param>
		public static void SetZ(byte[] aBytes, int aStartIndex, float aZ)
		{
			byte[] value = BitConverter.GetBytes(aZ);
			for (int i = 0; i < value.Length; i++)
				aBytes[aStartIndex + i + C_Z_Pos] = value[i];
		}

		/// <summary>
		/// A-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aA"></param>
		public static void SetA(byte[] aBytes, float aA)
		{
			byte[] value = BitConverter.GetBytes(aA);
			for (int i = 0; i < value.Length; i++)
				aBytes[i + C_A_Pos] = value[i];
		}

		/// <summary>
		/// A-Koordinte in einem ByteArray setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aA"></param>
		public static void SetA(byte[] aBytes, int aStartIndex, float aA)
		{
			byte[] value = BitConverter.GetBytes(aA);
			for (int i = 0; i < value.Length; i++)
				aBytes[aStartIndex + i + C_A_Pos] = value[i];
		}

		/// <summary>
		/// ByteArray auf Up setzen
		/// </summary>
		/// <param name="aBytes"></param>
		public static void SetUp(byte[] aBytes)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			// Clears only the down bit 32; pause, selection and G41 or G42 flags stay as they
			// were.
			lCommands = BitNr.Reset(32, lCommands);
			ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
		}

		/// <summary>
		/// ByteArray auf Down setzen
		/// </summary>
		/// <param name="aBytes"></param>
		public static void SetDown(byte[] aBytes)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			lCommands = BitNr.Or(32, lCommands);
			ByteArray.Set(C_Commands_Pos, lCommands, aBytes);
		}

		/// <summary>
		/// T-Wert innerhalb eines ByteArrays setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aTxx"></param>
		public static void SetTx(byte[] aBytes, byte aTxx)
		{
			aBytes[C_Txx_Pos] = aTxx;
		}

		/// <summary>
		/// T-Wert innerhalb eines ByteArrays setzen.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <param name="aTxx"></param>
		public static void SetTx(byte[] aBytes, int aStartIndex, byte aTxx)
		{
			aBytes[aStartIndex + C_Txx_Pos] = aTxx;
		}

		/// <summary>
		/// Prüfen ob aktuelle Linie down ist.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static bool IsDown(byte[] aBytes, int aStartIndex)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
			return BitNr.IsOne(32, lCommands);
		}

		/// <summary>
		/// Prüfen ob aktuelle Linie down ist.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static bool IsDown(byte[] aBytes)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			return BitNr.IsOne(32, lCommands);
		}

		/// <summary>
		/// Prüfen ob aktuelle Linie ausgwählt ist.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static bool IsSelected(byte[] aBytes)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			return BitNr.IsOne(16, lCommands);
		}

		#endregion public static function

		#region public function

		/// <summary>
		/// Konvertieren in das interne byte[] der Polygonlinie.
		/// </summary>
		/// <returns></returns>
		public byte[] ToByteArray()
		{
			// Always writes the full 52-byte layout, so a record loaded from a shorter array comes
			// back with all later fields filled from the current values or defaults.
			byte[] lBytes = new byte[Length];
			ByteArray.Set(C_X_Pos, this.X, lBytes);
			ByteArray.Set(C_Y_Pos, this.Y, lBytes);
			ByteArray.Set(C_Z_Pos, this.Z, lBytes);
			ByteArray.Set(C_A_Pos, this.A, lBytes);
			lBytes[C_Txx_Pos] = this.T;
			ByteArray.Set(C_Speed_Pos, this.Speed, lBytes);

			ByteArray.Set(C_Commands_Pos, this.Commands, lBytes);

			ByteArray.Set(C_Outputs, (uint)Output, lBytes);
			ByteArray.Set(C_Wait_Pos, Wait, lBytes);
			ByteArray.Set(C_ID_Pos, ID, lBytes);
			lBytes[C_LayerID] = LayerID;
			ByteArray.Set(C_SpindleSpeed, SpindleSpeed, lBytes);
			ByteArray.Set(C_B_Pos, B, lBytes);
			ByteArray.Set(C_ExtensionID, ExtensionID, lBytes);
			ByteArray.Set(C_C_Pos, C, lBytes);

			return lBytes;
		}

		/// <summary>
		/// Erstellt einen Clone.
		/// </summary>
		/// <returns></returns>
		public Polygon Clone()
		{
			// Copies by serialising and reading back, so the clone holds exactly what the byte
			// layout stores.
			return new Polygon(this.ToByteArray());
		}
		/// <summary>
		/// Ausgang ein- oder ausschalten.
		/// </summary>
		/// <param name="aOutput"></param>
		/// <param name="aOn"></param>
		public void SetOut(Output aOutput, bool aOn)
		{
			if (aOn)
			{
				// Adds the output value only when its bit is not yet set and subtracts it only
				// when set, so repeated calls never carry into or borrow from neighbouring bits.
				if (!ControlByte.IsOne((uint)aOutput, (uint)this.Output))
					this.Output = (Output)((int)(this.Output) + (int)aOutput);
			}
			else
			{
				if (ControlByte.IsOne((uint)aOutput, (uint)this.Output))
					this.Output = (Output)((int)(this.Output) - (int)aOutput);
			}
		}

		/// <summary>
		/// Einsetzen der X und Y Position (ohne Out Shift).
		/// </summary>
		/// <param name="aPointF"></param>
		public void SetXY(PointF aPointF)
		{
			this.X = aPointF.X;
			this.Y = aPointF.Y;
		}

		/// <summary>
		/// Linie auf Down setzen.
		/// </summary>
		public void SetDown()
		{
			this.Commands = BitNr.Or(32, this.Commands);
		}

		/// <summary>
		/// Linie auf Up setzen.
		/// </summary>
		public void SetUp()
		{
			this.Commands = BitNr.Reset(32, this.Commands);
		}

		public void SetG40()
		{
			// G40 clears both compensation flags; G41 and G42 only set their own bit, so setting
			// one after the other leaves both set.
			this.Commands = BitNr.Reset(128, this.Commands);
			this.Commands = BitNr.Reset(256, this.Commands);
		}

		public void SetG41()
		{
			this.Commands = BitNr.Or(128, this.Commands);
		}

		public void SetG42()
		{
			this.Commands = BitNr.Or(256, this.Commands);
		}

		/// <summary>
		/// Gibt G41 oder G42 zurück.
		/// </summary>
		/// <param name="aBytes"></param>
		/// <returns></returns>
		public static int GetG4142(byte[] aBytes)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
			// G41 (128) is checked first, so if both bits are set the result is 1. Returns 0 when
			// neither is set.
			if (BitNr.IsOne(128, lCommands))
				return 1;
			else if (BitNr.IsOne(256, lCommands))
				return 2;
			return 0;
		}
		/// <summary>
		/// Gibt G41 oder G42 zurück.
		/// </summary>
		/// <returns></returns>
		public int GetG4142()
		{
			if (BitNr.IsOne(128, this.Commands))
				return 1;
			else if (BitNr.IsOne(256, this.Commands))
				return 2;
			return 0;
		}
		/// <summary>
		/// Prüfen ob aktuelle Linie down ist.
		/// </summary>
		/// <returns></returns>
		public bool IsDown()
		{
			return BitNr.IsOne(32, this.Commands);
		}

		/// <summary>
		/// Aktuelle Linie auswählen oder abwählen.
		/// </summary>
		/// <param name="aTrue"></param>
		public void Select(bool aTrue)
		{
			if (aTrue)
				this.Commands = BitNr.Or(16, this.Commands);
			else
				this.Commands = BitNr.Reset(16, this.Commands);
		}
		/// <summary>
		/// Prüfen ob aktuelle Linie ausgewählt ist.
		/// </summary>
		/// <returns></returns>
		public bool IsSelected()
		{
			return BitNr.IsOne(16, this.Commands);
		}
		/// <summary>
		/// Pause für aktuelle Linie setzen oder zurücksetzen.
		/// </summary>
		/// <param name="aTrue"></param>
		public void Pause(bool aTrue)
		{
			if (aTrue)
				this.Commands = BitNr.Or(8, this.Commands);
			else
				this.Commands = BitNr.Reset(8, this.Commands);
		}

		/// <summary>
		/// Prüfen ob aktuelle Linie Pause ist.
		/// </summary>
		/// <returns></returns>
		public bool IsPause()
		{
			return BitNr.IsOne(8, this.Commands);
		}

		public static void Pause(bool aTrue, byte[] aBytes, int aStartIndex)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
			if (aTrue)
				lCommands = BitNr.Or(8, lCommands);
			else
				lCommands = BitNr.Reset(8, lCommands);
			ByteArray.Set(aStartIndex + C_Commands_Pos, lCommands, aBytes);
		}

		public static void Pause(bool aTrue, byte[] aBytes)
		{
			Pause(aTrue, aBytes, 0);
		}

		public static bool IsPause(byte[] aBytes, int aStartIndex)
		{
			uint lCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
			return BitNr.IsOne(8, lCommands);
		}

		public static bool IsPause(byte[] aBytes)
		{
			return IsPause(aBytes, 0);
		}

		#endregion public function

		#region public property

		public Output Output { get; set; }

		public uint Commands { get; set; }

		public float X { get; set; }

		public float Y { get; set; }

		public float Z { get; set; }

		public float A { get; set; }

		public float B { get; set; }

		public float C { get; set; }

		public byte T { get; set; }

		public uint Wait { get; set; }

		public byte LayerID { get; set; }

		#endregion
	}
}
