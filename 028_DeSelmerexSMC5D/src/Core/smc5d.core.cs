/*
 * Holds two layers of the controller link. Commands picks the transfer-array size from the
 * controller type and lists the byte codes of the controller commands. Pic32Buffer queues motion
 * records (P32OutputData carrying a DOPISZ_DANE) and hands them out in chunks from a moving read
 * position. Each chunk is either raw serialized records or delta-compressed ones, depending on the
 * connector's JobCompression flag. Old records are trimmed and a running checksum is kept per
 * chunk.
 */
namespace De.Selmerex.SMC5D.Core
{
	internal abstract class Commands
	{
		/// <summary>
		/// Transfer-array sizes per controller type; GetBytesArray and GetSizeArray choose between
		/// them from SMCType, so both must keep the same rule.
		/// </summary>
		protected const byte C_Send_Read_SMC5D_P32_BytesArrayLength = 64;
		protected const int C_Send_Read_SMC5D_M4_BytesArrayLength = 512;
		protected byte myODCZYTAJ_DANEStructLength;
		private De.Selmerex.SMC5D.Settings.SMC mySMCType;
		/// <summary>
		/// Any SMCType other than SMC5D_P32 falls through to the 512-byte size, including a type
		/// that was never set.
		/// </summary>
		protected byte[] GetBytesArray()
		{
			if (SMCType == De.Selmerex.SMC5D.Settings.SMC.SMC5D_P32)
			{
				return new byte[C_Send_Read_SMC5D_P32_BytesArrayLength];
			}
			return new byte[C_Send_Read_SMC5D_M4_BytesArrayLength];
		}

		protected int GetSizeArray()
		{
			if (SMCType == De.Selmerex.SMC5D.Settings.SMC.SMC5D_P32)
			{
				return C_Send_Read_SMC5D_P32_BytesArrayLength;
			}
			return C_Send_Read_SMC5D_M4_BytesArrayLength;
		}

		/// <summary>
		/// The underlying type is byte, so every code must fit in 0x00 to 0xFF; the values are not
		/// in declaration order (MOVE_TO_SWITCH 0x24 follows 0x25).
		/// </summary>
		protected enum Command   :   byte
		{
			UNIDENTIFIED   =   0x00 ,     ESC   =   0x01 ,     START_ECO   =   0x45 ,    //adaptive Beschleunigung
			START_ST   =   0x46 ,     //Stepdir
			START_STD   =   0x47 ,     //Stepdir + Drehrichtungssignal
			START   =   0x02 ,     //Stepdir + TTL-Enable for step
			MOVE_MANUALLY_STOP   =   0x03 ,     STOP_JOB   =   0x04 ,     READ_DATA   =   0x05 ,     WRITE_DATA   =   0x06 ,     RESET_DATA   =   0x07 ,     SPEED_CHANGE   =   0x08 ,     PWM   =   0x09 ,     INIT   =   0x0A ,     READ_INIT   =   0x0B ,     MOVE_MANUALLY   =   0x0C ,     MOVE_TO_REF_SWITCH   =   0x0D ,     MOVE_FROM_REF_SWITCH   =   0x0E ,     RELAY_ON   =   0x0F ,     MOVE_ONE_STEP   =   0x10 ,     SET_COUNTER   =   0x11 ,     END_LOAD   =   0x12 ,     LASER_GRANIT_INIT   =   0x13 ,     LASER_READ_INIT   =   0x14 ,     LASER_READ_DATA   =   0x15 ,     LASER_ON   =   0x17 ,     LASER_OFF   =   0x18 ,     FLASH_WRITE   =   0x19 ,     FLASH_READ   =   0x20 ,     INIT_REFERENCE_INPUT   =   0x21 ,     READ_INIT_REFERENCE_INPUT   =   0x22 ,     MOVE_MANUALLY_STEP   =   0x23 ,     MOVE_FROM_SWITCH   =   0x25 ,     MOVE_TO_SWITCH   =   0x24 ,     UPDATE   =   0x26 ,     FLASH_UPDATE_DATA_LINE   =   0x27 ,     JOB_CONTINUE   =   0x28 ,     PICRESET   =   0x29 ,     DEBUG_JOB   =   0x30 ,     CONTINUE_DEBUG_JOB   =   0x31 ,     RESET_INSPECTION_TIME   =   0x32 ,     INIT_EXTRA_AXES   =   0x33 ,     WRITE_DATA_EXTRA_AXES   =   0x34 ,     WRITE_DATA_SET_COUNTER_EXTRA_AXES   =   0x35 ,     STOP_MEASURE   =   0x36 ,     INIT_HANDWHEEL   =   0x37 ,     INIT2   =   0x38 ,     JUSTXY   =   0x40 ,     BLOCK_INIT_OUTPUTS_ON   =   0x41 ,     BLOCK_INIT_OUTPUTS_OFF   =   0x42 ,     CHANGE_WAIT   =   0x43 ,     BACKLASH_STATUS   =   0x50 ,     INIT_JOYSTICK   =   0x51 ,     TEST_CON2   =   0x52, 	GLOBAL_PERMANENTLY_SWITCH_OUTPUT_RESET   =   0x53, 	UPGRADE_KEY   =   0x54, 	CHANGE_PWM   =   0x55, 	SET_LCOUNTER   =   0x56, 	PERMANENTLY_RELAY_ON   =   0x57, 	PERMANENTLY_RELAY_OFF   =   0x58, 	SET_LATHE   =   0x59, 	SELECT_MODULE_M4   =   0x60, 	IP_WRITER   =   0x61, 	WRITE_SD   =   0x62, 	READ_SD   =   0x63 ,     ACTIVATION_WITH_DUMMY_COMMAND   =   0xFF			}
		protected Command ManualMoveStopExecuted{get;set;}

		internal delegate void Pic32Delegate(string aText, short aCommand63, byte[] aBytes);

		protected const byte C_FileNameSize = 13;
		protected const byte C_FileSize = 4;
		//0 = Auftrag ok
		public const byte C_JobEnd = 1;

		public const byte C_LaserAllowed = 2;

		public const byte C_WaitDivider = 10;

		public const byte C_M00 = 2;

		/// <summary>
		/// Until assigned, this holds the enum's default value, which the size methods compare
		/// against SMC5D_P32.
		/// </summary>
		public De.Selmerex.SMC5D.Settings.SMC SMCType
		{
			get
			{
				return mySMCType;
			}

			set
			{
				mySMCType = value;
			}
		}
	}
}

namespace De.Selmerex.SMC5D.Core
{
	using De.Selmerex.SMC5D.Basics;
	using De.Selmerex.SMC5D.Core.Mill;
	using De.Selmerex.SMC5D.Settings;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Im Puffer wird die Saekette von [Doppelbytelänge][DOPISZ_DANE Struktur]
	/// achgelegt.
	///
	/// Die Doppelbytelänge wird in dann Little Endian auf dem PIC32 gelegt. 
	/// [0]=1.Byte [1]=2.Byte
	/// aByte[0]     :2461
	/// aByte[1]     :32
	/// </summary>
	internal class   Pic32Buffer
	{
		/// <summary>
		/// Upper limit on records returned by one GetSim or GetNotCompressed call.
		/// </summary>
		internal const int C_PIC32MX460F512L = 450;
		/// <summary>
		/// Byte sizes of the output buffer, chosen by GetSizeBuffer from the connector's SMC type.
		/// </summary>
		internal const int C_CACHE_SIZE_M4 = 13824;
		internal const int C_CACHE_SIZE_P32 = 13500;
		private Connector myConnector;
		/// <summary>
		/// The record length starts as the full DOPISZ_DANE size and is reduced to the
		/// DOPISZ_DANE_WITHOUT_C size when the controller lacks C-axis support, so the connector
		/// must already report firmware and controller type here.
		/// </summary>
		public Pic32Buffer(Connector aConnector)
		{
			myConnector = aConnector;
			if (!IsCAxesSupported())
			{
				myStructLength = StructByteArray.GetStructLength(default(DOPISZ_DANE_WITHOUT_C));
			}
			myPufferSumTester.ResetSum();
		}

		/// <summary>
		/// True for 6-axes firmware or controller type 10.
		/// </summary>
		public bool IsCAxesSupported()
		{
			var myControllerType = myConnector.GetControllerType();
			if (myConnector.Is6AxesFirmwareVersion() || myControllerType == 10)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// When outputs are locked, their bits are ORed into each record's WYJSCIA before queuing;
		/// the records in the caller's list are modified in place.
		/// </summary>
		public void AddRange(List<P32OutputData> aData)
		{
			if (myConnector.LockedOutputs > 0)
			{
				foreach (var data in aData)
				{
					DOPISZ_DANE tmp = data.DOPISZ_DANE;
					tmp.WYJSCIA |= (uint)myConnector.LockedOutputs;
					data.DOPISZ_DANE = tmp;
				}
			}
			myDeltaPic.AddRange(aData);
		}

		public void Clear()
		{
			myDeltaPic.Clear();
		}

		/// <summary>
		/// Marks the end of the job by incrementing dane_Status of the last queued record; an empty
		/// queue is left unchanged, and calling twice increments twice.
		/// </summary>
		public void SetDataEnd()
		{
			if (myDeltaPic.Count > 0)
			{
				var d = myDeltaPic[myDeltaPic.Count - 1];
				var tmp = d.DOPISZ_DANE;
				tmp.dane_Status++;
				d.DOPISZ_DANE = tmp;
				myDeltaPic[myDeltaPic.Count - 1] = d;
			}
		}

		public int TotalCount
		{
			get
			{
				return myDeltaPic.Count;
			}
		}

		/// <summary>
		/// Records queued but not yet handed out.
		/// </summary>
		public int Count
		{
			get
			{
				return myDeltaPic.Count - myPosition;
			}
		}

		/// <summary>
		/// Index of the first record not yet handed out; the Get methods advance it and DelOldData
		/// shifts it down.
		/// </summary>
		private int myPosition;
		public const byte C_ContentLength = 2;
		/// <summary>
		/// Compression state: only the first compressed record after construction is sent in full,
		/// and myLastDopiszDane keeps the last values sent for later comparisons.
		/// </summary>
		private bool myStart = true;
		private DOPISZ_DANE myLastDopiszDane;
		/// <summary>
		/// Total records removed by DelOldData, used to map controller positions back to list
		/// indices.
		/// </summary>
		private int myDelPosCounter;
		private int myCountOfStructsConverted;
		private int myStructLength = StructByteArray.GetStructLength(default(DOPISZ_DANE));

		private readonly PufferSumTester myPufferSumTester= new PufferSumTester();
		private List<P32OutputData> myDeltaPic = new List<P32OutputData>();

		public static int GetSizeBuffer(Connector aConnector)
		{
			if (aConnector.SMCSettings.SMCType == SMC.SMC5D_M4)
			{
				return C_CACHE_SIZE_M4;
			}
			return C_CACHE_SIZE_P32;
		}

		/// <summary>
		/// Returns at most 450 pending records and advances the position. With 1000 queued it
		/// returns 0–449, then 450–899, then 900–999, then null.
		/// </summary>
		public List<P32OutputData> GetSim()
		{
			if (myDeltaPic == null||Count == 0)
			{
				return null;
			}
			if (Count > C_PIC32MX460F512L)
			{
				List<P32OutputData> retList =  myDeltaPic.GetRange(myPosition, C_PIC32MX460F512L);
				myPosition += C_PIC32MX460F512L;
				myCountOfStructsConverted = C_PIC32MX460F512L;
				return retList;
			}
			if (myPosition < myDeltaPic.Count)
			{
				List<P32OutputData> retList = myDeltaPic.GetRange(myPosition, myDeltaPic.Count - myPosition);
				myCountOfStructsConverted = myDeltaPic.Count - myPosition;
				myPosition = myDeltaPic.Count;
				return retList;
			}
			return null;
		}

		/// <summary>
		/// Maps the controller's L_Wekt to a list index by subtracting one and the removed count.
		/// Example: L_Wekt 10012 after 10000 removals gives index 11. Index 0 or below, or past the
		/// end, yields null.
		/// </summary>
		public P32OutputData GetCurrentWorkData()
		{
			int pos = myConnector.ODCZYTAJ_DANE.L_Wekt - 1;
			pos = pos - myDelPosCounter;
			if (pos < myDeltaPic.Count && pos>0)
			{
				return myDeltaPic[pos];
			}
			return null;
		}

		private int C_MaxCache = 20000;
		/// <summary>
		/// Returns null when nothing is pending. Otherwise it trims old records, restarts the
		/// checksum so DeltaSum covers only this chunk, and fills a fresh zeroed buffer.
		/// </summary>
		public byte[] Get()
		{
			if (myDeltaPic == null || Count == 0)
			{
				return null;
			}
			DelOldData();
			myPufferSumTester.ResetSum();
			if (myConnector.JobCompression)
			{
				return GetCompressed(new byte[GetSizeBuffer(myConnector)]);
			}
			return GetNotCompressed(new byte[GetSizeBuffer(myConnector)]);
		}

		/// <summary>
		/// Each record is serialized, cut to myStructLength and placed at a fixed slot (i -
		/// myPosition) * myStructLength. The loop stops after 450 records, so the buffer must hold
		/// that many slots.
		/// </summary>
		internal byte[] GetNotCompressed(byte[] aBytes)
		{
			myCountOfStructsConverted = 0;
			for (int i = myPosition; i < myDeltaPic.Count; i++)
			{
				myPufferSumTester.AddSum(myDeltaPic[i].DOPISZ_DANE);
				var help = StructByteArray.RawSerializeEx(myDeltaPic[i].DOPISZ_DANE);
				help = StructByteArray.CopyTo(help, myStructLength);
				Buffer.BlockCopy(help, 0, aBytes, (i - myPosition) * myStructLength, help.Length);
				myCountOfStructsConverted++;
				if (myCountOfStructsConverted == C_PIC32MX460F512L)
				{
					break;
				}
			}
			myPosition += myCountOfStructsConverted;
			return aBytes;
		}

		/// <summary>
		/// Packs variable-length records back to back and stops once another worst-case record
		/// (myStructLength plus the 2-byte header) might not fit. Example with size 13500 and a
		/// 30-byte record: at pos 13470, 13470+32 exceeds 13500, so it stops. Unused bytes stay
		/// zero.
		/// </summary>
		internal byte[] GetCompressed(byte[] aBytes)
		{
			myCountOfStructsConverted = 0;
			var pos = 0;
			var size = Pic32Buffer.GetSizeBuffer(myConnector);
			for (int i = myPosition; i < myDeltaPic.Count; i++)
			{
				myPufferSumTester.AddSum(myDeltaPic[i].DOPISZ_DANE);
				var help = GetStructCompressed(myDeltaPic[i].DOPISZ_DANE);
				Buffer.BlockCopy(help, 0, aBytes, pos, help.Length);
				pos += help.Length;
				myCountOfStructsConverted++;

				if(pos+myStructLength+C_ContentLength>size)
				{
					break;
				}
			}
			myPosition += myCountOfStructsConverted;
			return aBytes;
		}

		/// <summary>
		/// Emits a 2-byte control word followed by only the fields that differ from the last record
		/// sent, in bit order X, Y, Z, A, B, dane_osi, StartSpeed, Speed, WYJSCIA, PWM_spindle,
		/// dane_Status, Czekaj, ReduceFlip, C. Example: X and Speed changed gives ctrlBits 0x0081
		/// and 2+2+4 = 8 bytes. An unchanged record is two zero bytes.
		/// </summary>
		internal byte[] GetStructCompressed(DOPISZ_DANE aDopiszDane)
		{
			var ret = new byte[myStructLength + 2];
			if (myStart)
			{
				myStart = false;
				myLastDopiszDane = aDopiszDane;
				var structBytes = StructByteArray.RawSerializeEx(aDopiszDane);
				// A control word of 0xFFFF marks a full, uncompressed record.
				ret[0] = 255;
				ret[1] = 255;
				// Only myStructLength bytes are copied, so a reduced record length drops the
				// trailing C bytes.
				Array.Copy(structBytes, 0, ret, 2, myStructLength);
				return ret;
			}
			ushort ctrlBits = 0;
			ushort pos = 2;
			if (myLastDopiszDane.X != aDopiszDane.X)
			{
				ctrlBits += 0x0001;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.X), 0, ret, pos, 2);
				myLastDopiszDane.X = aDopiszDane.X;
				pos += 2;
			}
			if (myLastDopiszDane.Y != aDopiszDane.Y)
			{
				ctrlBits += 0x0002;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.Y), 0, ret, pos, 2);
				myLastDopiszDane.Y = aDopiszDane.Y;
				pos += 2;
			}
			if (myLastDopiszDane.Z != aDopiszDane.Z)
			{
				ctrlBits += 0x0004;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.Z), 0, ret, pos, 2);
				myLastDopiszDane.Z = aDopiszDane.Z;
				pos += 2;
			}
			if (myLastDopiszDane.A != aDopiszDane.A)
			{
				ctrlBits += 0x0008;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.A), 0, ret, pos, 2);
				myLastDopiszDane.A = aDopiszDane.A;
				pos += 2;
			}
			if (myLastDopiszDane.B != aDopiszDane.B)
			{
				ctrlBits += 0x0010;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.B), 0, ret, pos, 2);
				myLastDopiszDane.B = aDopiszDane.B;
				pos += 2;
			}
			if (myLastDopiszDane.dane_osi != aDopiszDane.dane_osi)
			{
				ctrlBits += 0x0020;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.dane_osi), 0, ret, pos, 2);
				myLastDopiszDane.dane_osi = aDopiszDane.dane_osi;
				pos += 2;
			}
			if (myLastDopiszDane.StartSpeed != aDopiszDane.StartSpeed)
			{
				ctrlBits += 0x0040;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.StartSpeed), 0, ret, pos, 4);
				myLastDopiszDane.StartSpeed = aDopiszDane.StartSpeed;
				pos += 4;
			}
			if (myLastDopiszDane.Speed != aDopiszDane.Speed)
			{
				ctrlBits += 0x0080;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.Speed), 0, ret, pos, 4);
				myLastDopiszDane.Speed = aDopiszDane.Speed;
				pos += 4;
			}
			if (myLastDopiszDane.WYJSCIA != aDopiszDane.WYJSCIA)
			{
				ctrlBits += 0x0100;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.WYJSCIA), 0, ret, pos, 4);
				myLastDopiszDane.WYJSCIA = aDopiszDane.WYJSCIA;
				pos += 4;
			}
			if (myLastDopiszDane.PWM_spindle != aDopiszDane.PWM_spindle)
			{
				ctrlBits += 0x0200;
				// Only the low byte of the converted value is written.
				Array.Copy(BitConverter.GetBytes((short)aDopiszDane.PWM_spindle), 0, ret, pos, 1);
				myLastDopiszDane.PWM_spindle = aDopiszDane.PWM_spindle;
				pos += 1;
			}
			if (myLastDopiszDane.dane_Status != aDopiszDane.dane_Status)
			{
				ctrlBits += 0x0400;
				Array.Copy(BitConverter.GetBytes((short)aDopiszDane.dane_Status), 0, ret, pos, 1);
				myLastDopiszDane.dane_Status = aDopiszDane.dane_Status;
				pos += 1;
			}
			if (myLastDopiszDane.Czekaj != aDopiszDane.Czekaj)
			{
				ctrlBits += 0x0800;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.Czekaj), 0, ret, pos, 2);
				myLastDopiszDane.Czekaj = aDopiszDane.Czekaj;
				pos += 2;
			}
			if (myLastDopiszDane.ReduceFlip != aDopiszDane.ReduceFlip)
			{
				ctrlBits += 0x1000;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.ReduceFlip), 0, ret, pos, 2);
				myLastDopiszDane.ReduceFlip = aDopiszDane.ReduceFlip;
				pos += 2;
			}
			if (myLastDopiszDane.C != aDopiszDane.C)
			{
				ctrlBits += 0x2000;
				Array.Copy(BitConverter.GetBytes(aDopiszDane.C), 0, ret, pos, 2);
				myLastDopiszDane.C = aDopiszDane.C;
				pos += 2;
			}
			// BitConverter uses machine byte order, so on a little-endian host the low byte of the
			// control word comes first.
			var ctrlBitsBytes = BitConverter.GetBytes(ctrlBits);
			ret[0] = ctrlBitsBytes[0];
			ret[1] = ctrlBitsBytes[1];

			// Trims the worst-case buffer to the bytes actually written.
			var retsize = new byte[pos];
			Array.Copy(ret, 0, retsize, 0, pos);
			return retsize;
		}

		/// <summary>
		/// Once the position passes 20000, the first 10000 records are dropped. The position is
		/// shifted back and the removed count grows. Example: position 20450 becomes 10450 and
		/// myDelPosCounter rises by 10000.
		/// </summary>
		private void DelOldData()
		{
			if (myPosition > C_MaxCache)
			{
				myDeltaPic.RemoveRange(0, C_MaxCache / 2);
				myPosition = myPosition - (C_MaxCache / 2);
				myDelPosCounter = myDelPosCounter + (C_MaxCache / 2);
			}
		}

		/// <summary>
		/// Number of records packed by the most recent GetSim or Get call.
		/// </summary>
		public int Number_Of_Structs
		{
			get
			{
				return myCountOfStructsConverted;
			}
		}

		/// <summary>
		/// Checksum of the records added since the last Get reset it.
		/// </summary>
		public string DeltaSum
		{
			get
			{
				return myPufferSumTester.DeltaSum;
			}
		}
	}
}
