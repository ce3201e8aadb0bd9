/*
 * Builds Modbus TCP request frames as byte arrays and converts between text or bool arrays and
 * register or coil values. Every frame starts with the 7-byte MBAP header (transaction id,
 * protocol id 0, length of the remaining bytes, unit id), followed by the function code and
 * big-endian fields. Start addresses pass through one of two mappers chosen by ModbusAddressMode:
 * register addresses are halved in Siemens mode, while coil and discrete-input addresses shift
 * down by one in one-based mode. The string helpers pack UTF-8 bytes two per register and apply
 * the chosen Endianness per word, and GetStringFromRegisters reverses GetFromString.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;


namespace De.Selmerex.Communication.TcpIp
{
    public static class ModbusMessageBuilder
    {
        /// <summary>
        /// Little-endian swaps the two bytes of each word and big-endian leaves it unchanged; since
        /// swapping twice restores the value, the same call serves both encoding and decoding.
        /// </summary>
        private static ushort ToEndian(ushort value, Endianness endianness)
        {
            return endianness == Endianness.LittleEndian ? SwapBytes(value) : value;
        }

        // Hilfsfunktion zum Tauschen der Bytes eines ushort-Werts
        private static ushort SwapBytes(ushort value)
        {
            // Example: 0x4142 becomes 0x4241.
            return (ushort)(((value & 0x00FF) << 8) | ((value & 0xFF00) >> 8));
        }
        // Hilfsfunktion zur Anpassung der Adresse
        private static ushort AdjustAddress(ushort address, ModbusAddressMode aModbusAddressMode)
        {
            // Used for register addresses only: SiemensStartAddress halves the address with
            // integer division, so 100 and 101 both become 50; other modes pass it through.
            return aModbusAddressMode == ModbusAddressMode.SiemensStartAddress ? (ushort)(address / 2) : address;
        }

        private static ushort AdjustCoilAddress(ushort address, ModbusAddressMode aModbusAddressMode)
        {
            // Used for coil and discrete-input addresses only: one-based mode subtracts 1, but
            // address 0 stays 0 rather than wrapping to 65535; Siemens mode is not applied here.
            if (aModbusAddressMode == ModbusAddressMode.OneBased && address > 0)
                return (ushort)(address - 1); // Konvertiere 1-basiert → 0-basiert

            return address; // Bei ZeroBased unverändert lassen
        }
        #region 1.x Read Functions

        // Funktion zum Lesen von Coils (Funktionscode 0x01)
        public static byte[] BuildReadCoilsRequest(ushort transactionId, byte unitId, ushort startAddress, ushort quantity, ModbusAddressMode aModbusAddressMode)
        {
            ushort adjustedStartAddress = AdjustCoilAddress(startAddress, aModbusAddressMode);

            // Fixed 12-byte frame: the length field 6 covers the unit id, the function code and
            // the two 2-byte fields that follow, and every field is high byte first.
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x01, // Funktionscode: Read Coils
                (byte)(adjustedStartAddress >> 8), (byte)adjustedStartAddress,
                (byte)(quantity >> 8), (byte)quantity
            };
        }
        /// <summary>
        /// Overload without an address mode: the start address is sent as given.
        /// </summary>
        public static byte[] BuildReadCoilsRequest(ushort transactionId, byte unitId, ushort startAddress, ushort quantity)
        {
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x01, // Funktionscode: Read Coils
                (byte)(startAddress >> 8), (byte)startAddress,
                (byte)(quantity >> 8), (byte)quantity
            };
        }

        // Funktion zum Lesen von Input-Registern (Funktionscode 0x04)
        public static byte[] BuildReadInputRegistersRequest(ushort transactionId, byte unitId, ushort startAddress, ushort quantity, ModbusAddressMode aModbusAddressMode)
        {
            // This is a register read, so Siemens mode halves the address while one-based mode
            // leaves it unchanged.
            ushort adjustedStartAddress = AdjustAddress(startAddress, aModbusAddressMode);
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x04, // Funktionscode: Read Input Registers
                (byte)(adjustedStartAddress >> 8), (byte)adjustedStartAddress,
                (byte)(quantity >> 8), (byte)quantity
            };
        }

        // Funktion zum Lesen von Discrete Inputs (Funktionscode 0x02)
        public static byte[] BuildReadDiscreteInputsRequest(ushort transactionId, byte unitId, ushort startAddress, ushort quantity, ModbusAddressMode mode = ModbusAddressMode.ZeroBased)
        {
            // Defaults to zero-based, so without a mode argument the address is sent unchanged.
            ushort adjustedStartAddress = AdjustCoilAddress(startAddress, mode);
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x02, // Funktionscode: Read Discrete Inputs
                (byte)(adjustedStartAddress >> 8), (byte)adjustedStartAddress,
                (byte)(quantity >> 8), (byte)quantity
            };
        }

        // Funktion zum Lesen von Holding-Registern (Funktionscode 0x03)
        public static byte[] BuildReadHoldingRegistersRequest(ushort transactionId, byte unitId, ushort startAddress, ushort quantity, ModbusAddressMode aModbusAddressMode)
        {
            // Same frame as the input-register read apart from function code 0x03.
            ushort adjustedStartAddress = AdjustAddress(startAddress, aModbusAddressMode);
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x03, // Funktionscode: Read Holding Registers
                (byte)(adjustedStartAddress >> 8), (byte)adjustedStartAddress,
                (byte)(quantity >> 8), (byte)quantity
            };
        }

        #endregion

        #region 2.x generic write

        #region 2.1 Registers Write Functions

        // Funktion zum Schreiben eines einzelnen Holding-Registers (Funktionscode 0x06)
        public static byte[] BuildWriteSingleRegisterRequest(ushort transactionId, byte unitId, ushort address, ushort value, ModbusAddressMode aModbusAddressMode)
        {
            // The address is adjusted like the other register calls; the value fills the last two
            // bytes, where reads carry the quantity.
            ushort adjustedAddress = AdjustAddress(address, aModbusAddressMode);
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x06, // Funktionscode: Write Single Register
                (byte)(adjustedAddress >> 8), (byte)adjustedAddress,
                (byte)(value >> 8), (byte)value
            };
        }

        // Funktion zum Schreiben mehrerer Holding-Register (Funktionscode 0x10)
        public static byte[] BuildWriteMultipleRegistersRequest(ushort transactionId, byte unitId, ushort startAddress, ushort[] values, ModbusAddressMode aModbusAddressMode)
        {

            ushort adjustedStartAddress = AdjustAddress(startAddress, aModbusAddressMode);
            // Each register takes two data bytes, so 2 values give a byteCount of 4 and a 17-byte
            // frame.
            int byteCount = values.Length * 2;
            byte[] request = new byte[13 + byteCount];

            // Header
            request[0] = (byte)(transactionId >> 8);
            request[1] = (byte)transactionId;
            request[2] = 0x00; // Protocol ID high
            request[3] = 0x00; // Protocol ID low
            // The MBAP length counts everything after itself, starting at the unit id: unit id,
            // function code, address, quantity and byte count make 7, plus the data bytes, e.g. 11
            // for two registers.
            request[4] = (byte)(((7 + byteCount) >> 8) & 0xFF); // Length high
            request[5] = (byte)((7 + byteCount) & 0xFF); // Length low
            request[6] = unitId;

            // PDU
            request[7] = 0x10;
            request[8] = (byte)(adjustedStartAddress >> 8);
            request[9] = (byte)(adjustedStartAddress & 0xFF);
            request[10] = (byte)(values.Length >> 8);
            request[11] = (byte)(values.Length & 0xFF);
            request[12] = (byte)byteCount;

            // Werte
            for (int i = 0; i < values.Length; i++)
            {
                // Each value is written high byte first with no Endianness step; callers that need
                // swapped words pass values that are already converted, such as those from
                // GetFromString.
                request[13 + i * 2] = (byte)(values[i] >> 8);
                request[14 + i * 2] = (byte)(values[i] & 0xFF);
            }

            return request;


        }
        #endregion

        #region 2.2 Coils Write Functions

        // Funktion zum Schreiben einer einzelnen Coil (Funktionscode 0x05)
        public static byte[] BuildWriteSingleCoilRequest(ushort transactionId, byte unitId, ushort address, bool value)
        {
            // The single-coil frame encodes ON as 0xFF00 and OFF as 0x0000 in the value field; the
            // address is used as given, with no ModbusAddressMode step.
            ushort coilValue = value ? (ushort)0xFF00 : (ushort)0x0000;
            return new byte[]
            {
                (byte)(transactionId >> 8), (byte)transactionId,
                0x00, 0x00, // Protocol ID
                0x00, 0x06, // Length
                unitId,
                0x05, // Funktionscode: Write Single Coil
                (byte)(address >> 8), (byte)address,
                (byte)(coilValue >> 8), (byte)coilValue
            };
        }

        // Funktion zum Schreiben mehrerer Coils (Funktionscode 0x0F)
        public static byte[] BuildWriteMultipleCoilsRequest(ushort transactionId, byte unitId, ushort startAddress, bool[] values, ModbusAddressMode aModbusAddressMode)
        {
            // Coil address mapping: one-based addresses shift down by one, and Siemens mode leaves
            // them unchanged.
            ushort adjustedStartAddress = AdjustCoilAddress(startAddress, aModbusAddressMode);


            int quantity = values.Length;
            // Rounds up to whole bytes: 10 coils need 2 bytes.
            int byteCount = (quantity + 7) / 8;
            byte[] coilBytes = new byte[byteCount];

            for (int i = 0; i < quantity; i++)
            {
                // Coils are packed lowest bit first: coil 9 sets bit 1 of byte 1.
                if (values[i])
                    coilBytes[i / 8] |= (byte)(1 << (i % 8));
            }

            byte[] request = new byte[13 + byteCount];

            // MBAP Header
            request[0] = (byte)(transactionId >> 8);
            request[1] = (byte)transactionId;
            request[2] = 0x00; // Protocol ID high
            request[3] = 0x00; // Protocol ID low
            // Length is 7 fixed bytes plus the packed coil bytes, e.g. 9 for 10 coils.
            request[4] = (byte)(((7 + byteCount) >> 8) & 0xFF); // Length high
            request[5] = (byte)((7 + byteCount) & 0xFF); // Length low
            request[6] = unitId;

            // PDU
            request[7] = 0x0F;
            request[8] = (byte)(adjustedStartAddress >> 8);
            request[9] = (byte)(adjustedStartAddress & 0xFF);
            // Quantity is the number of coils, not bytes.
            request[10] = (byte)(quantity >> 8);
            request[11] = (byte)(quantity & 0xFF);
            request[12] = (byte)byteCount;

            for (int i = 0; i < byteCount; i++)
            {
                request[13 + i] = coilBytes[i];
            }

            return request;

        }


        /// <summary>
        /// Overload without an address mode; it uses the same packing and frame, and the start
        /// address is sent as given.
        /// </summary>
        public static byte[] BuildWriteMultipleCoilsRequest(ushort transactionId, byte unitId, ushort startAddress, bool[] values)
        {
            int quantity = values.Length;
            int byteCount = (quantity + 7) / 8;
            byte[] coilBytes = new byte[byteCount];

            for (int i = 0; i < quantity; i++)
            {
                if (values[i])
                    coilBytes[i / 8] |= (byte)(1 << (i % 8));
            }

            byte[] request = new byte[13 + byteCount];

            // MBAP Header
            request[0] = (byte)(transactionId >> 8);
            request[1] = (byte)transactionId;
            request[2] = 0x00; // Protocol ID high
            request[3] = 0x00; // Protocol ID low
            request[4] = (byte)(((7 + byteCount) >> 8) & 0xFF); // Length high
            request[5] = (byte)((7 + byteCount) & 0xFF); // Length low
            request[6] = unitId;

            // PDU
            request[7] = 0x0F;
            request[8] = (byte)(startAddress >> 8);
            request[9] = (byte)(startAddress & 0xFF);
            request[10] = (byte)(quantity >> 8);
            request[11] = (byte)(quantity & 0xFF);
            request[12] = (byte)byteCount;

            for (int i = 0; i < byteCount; i++)
            {
                request[13 + i] = coilBytes[i];
            }

            return request;
        }



        #endregion
        #endregion

        #region 3. Strings

        // wandelt einen H/L-String in Coils um.
        public static bool[] GetCoilsFromString(string text, int count)
        {

            // The result always has count entries; positions without text, or all of them when
            // text is null or empty, stay false.
            var ba = new bool[count];

                if (string.IsNullOrEmpty(text))
                    return ba;

                for (int i = 0; i < Math.Min(text.Length, count); i++)
                {
                    char c = char.ToUpperInvariant(text[i]);
                    // Case-insensitive: 'H', 'h' and '1' give true and any other character gives
                    // false, so "h0L1" yields true, false, false, true.
                    ba[i] = (c == 'H' || c == '1');
                }

                return ba;
            
        }

        // wandelt Coils in einen H/L-String um.
        public static string GetStringFromCoils(bool[] coils)
        {
            // Null and empty arrays both give an empty string; otherwise there is one 'H' or 'L'
            // per coil, so the result can be read back by GetCoilsFromString.
            if (coils == null || coils.Length == 0)
                return "";

            var sb = new StringBuilder(coils.Length);
            for (int i = 0; i < coils.Length; i++)
            {
                sb.Append(coils[i] ? 'H' : 'L');
            }

            return sb.ToString();
        }

        // erzeugt eine ASCII-String wenn nötig mit Füllzeichen.
        public static ushort[] GetFromString(string text, Endianness aEndianness, int count)
        {
            // count is a byte count, not a register count: the UTF-8 bytes are padded with spaces
            // or cut to exactly count bytes before packing.
            var ba = Encoding.UTF8.GetBytes(text);

            if (ba.Length < count)
            {
                // Padding auffüllen
                byte[] padded = new byte[count];
                Array.Copy(ba, padded, ba.Length);
                for (int i = ba.Length; i < count; i++)
                {
                    padded[i] = (byte)(' '); // Füllzeichen
                }
                ba = padded;
            }
            else if (ba.Length > count)
            {
                // Abschneiden
                ba = ba.Take(count).ToArray();
            }


            var register = new List<ushort>();

            // Two bytes go into each register, first byte high; with an odd count the last
            // register gets a 0x00 low byte. Example: "ABC" with count 4 pads to 41 42 43 20 and
            // gives 0x4142 and 0x4320 before any little-endian swap.
            for (int i = 0; i < ba.Length; i += 2)
            {
                byte high = ba[i];
                byte low = (i + 1 < ba.Length) ? ba[i + 1] : (byte)0x00;

                ushort word = (ushort)(high << 8 | low);
                register.Add(ToEndian(word, aEndianness));

            }
            return register.ToArray();
        }

        // liefert die Anzahl Register, die für den Text benötigt wird.
        public static int GetRequiredRegisterCount(string text)
        {
            // Null text needs no registers; otherwise the UTF-8 bytes are rounded up to whole
            // registers, so 5 bytes need 3.
            if (text == null)
                return 0;

            int byteCount = Encoding.UTF8.GetBytes(text).Length;
            return (byteCount + 1) / 2;
        }

        // erzeugt einen String der count Ziffer lang ist mit dem Zeichen aus ba[]
        public static ushort[] GetFromChar(char zeichen, ushort count, Endianness aEndianness)
        {
            var ba = Encoding.UTF8.GetBytes(new char[] { zeichen });

            // count is a byte target, not a number of registers or characters.
            List<byte> data = new List<byte>(count);

            // Wiederhole Zeichen bis zur Zielbytegröße
            while (data.Count + ba.Length <= count)
            {
                data.AddRange(ba);
            }

            // Falls noch ein Rest übrig bleibt (z. B. bei Restbytes)
            int remaining = count - data.Count;
            // When a multi-byte character does not fit whole, only its leading bytes fill the gap:
            // 'ä' (2 bytes) with count 3 gives C3 A4 C3.
            if (remaining > 0)
            {
                data.AddRange(ba.Take(remaining));
            }

            List<ushort> register = new List<ushort>();

            // Packed like GetFromString: 'A' with count 3 gives bytes 41 41 41 and registers
            // 0x4141 and 0x4100.
            for (int i = 0; i < data.Count; i += 2)
            {
                byte high = data[i];
                byte low = (i + 1 < data.Count) ? data[i + 1] : (byte)0x00;

                ushort word = (ushort)((high << 8) | low);
                register.Add(ToEndian(word, aEndianness));
            }
            return register.ToArray();
        }


        // wandelt registers: ushort[] in einen ASCII-String
        public static string GetStringFromRegisters(ushort[] registers, Endianness endianness)
        {
            var bytes = new List<byte>();

            foreach (var reg in registers)
            {
                // ToEndian undoes the swap applied when the text was written, so registers built
                // with the same Endianness decode back to the original byte order.
                ushort value = ToEndian(reg, endianness);

                // Byte-Order: High-Byte first, then Low
                bytes.Add((byte)(value >> 8));
                bytes.Add((byte)(value & 0xFF));
            }

            // Trailing NUL and space characters are trimmed, which removes the padding added by
            // GetFromString and the 0x00 filler of an odd byte count; trailing spaces that were
            // part of the text are removed too.
            string result = Encoding.UTF8.GetString(bytes.ToArray());

            // Trimme Nullbytes und Leerzeichen am Ende
            return result.TrimEnd('\0', ' ');
        }
        #endregion

    }

}
