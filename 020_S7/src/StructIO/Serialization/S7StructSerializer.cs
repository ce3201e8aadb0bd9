/*
 * Converts between objects of type T and a packed big-endian byte image using reflection. Public
 * instance fields are taken in metadata-token order and laid out back to back with no padding, so
 * field order fixes every offset. GetSize, FromBytes and ToBytes all walk the same ordered list
 * with the same sizes, which keeps their offsets in step. A bool takes a whole byte here, and
 * every string field needs an S7String attribute giving its maximum length.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using S7.StructIO.Attributes;

namespace S7.StructIO.Serialization
{
    public static class S7StructSerializer
    {
        /// <summary>
        /// DB struct méret byte-ban, a mezők BE layouttal
        /// bool/byte/char = 1
        /// short = 2
        /// float = 4
        /// string = S7StringAttribute.MaxLength + 2
        /// </summary>
        public static int GetSize<T>() where T : new()
        {
            // Example: fields of type short, float and a string with MaxLength 8 give 2 + 4 + 10 =
            // 16 bytes.
            int size = 0;

            FieldInfo[] fields = GetOrderedFields(typeof(T));
            for (int i = 0; i < fields.Length; i++)
            {
                size += GetFieldSize(fields[i]);
            }

            return size;
        }

        /// <summary>
        /// Reads fields in order from offset 0 and checks the length before each one. Short input
        /// throws ArgumentException naming the first field that does not fit, and bytes after the
        /// last field are ignored.
        /// </summary>
        public static T FromBytes<T>(byte[] data) where T : new()
        {
            if (data == null) throw new ArgumentNullException("data");

            T result = new T();
            int o = 0;

            FieldInfo[] fields = GetOrderedFields(typeof(T));
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo f = fields[i];
                Type t = f.FieldType;

                if (t == typeof(bool))
                {
                    EnsureLength(data, o, 1, f.Name);
                    // Any nonzero byte is read as true.
                    f.SetValue(result, data[o] != 0);
                    o += 1;
                    continue;
                }

                if (t == typeof(byte))
                {
                    EnsureLength(data, o, 1, f.Name);
                    f.SetValue(result, data[o]);
                    o += 1;
                    continue;
                }

                if (t == typeof(short))
                {
                    EnsureLength(data, o, 2, f.Name);
                    short v = ReadInt16BE(data, o);
                    f.SetValue(result, v);
                    o += 2;
                    continue;
                }

                if (t == typeof(float))
                {
                    EnsureLength(data, o, 4, f.Name);
                    float v = ReadRealBE(data, o);
                    f.SetValue(result, v);
                    o += 4;
                    continue;
                }

                if (t == typeof(char))
                {
                    // 1 byte char
                    EnsureLength(data, o, 1, f.Name);
                    f.SetValue(result, (char)data[o]);
                    o += 1;
                    continue;
                }

                if (t == typeof(string))
                {
                    S7StringAttribute attr = GetS7StringAttribute(f);
                    if (attr == null)
                        throw new InvalidOperationException(
                            "Field '" + f.Name + "' is string but has no [S7String(maxLen)] attribute.");

                    // The two header bytes plus the full data area are consumed even when the
                    // actual string is shorter.
                    int bytes = 2 + attr.MaxLength;

                    EnsureLength(data, o, bytes, f.Name);

                    string s = ReadS7String(data, o, attr.MaxLength);
                    f.SetValue(result, s);

                    o += bytes;
                    continue;
                }

                // An unsupported field type stops the whole conversion.
                throw new NotSupportedException("Type '" + t.FullName + "' not supported in S7StructSerializer.");
            }

            return result;
        }

        /// <summary>
        /// The buffer is sized by GetSize from the same field list, so the offset never runs past
        /// its end.
        /// </summary>
        public static byte[] ToBytes<T>(T value) where T : new()
        {
            int size = GetSize<T>();
            byte[] buffer = new byte[size];
            int o = 0;

            FieldInfo[] fields = GetOrderedFields(typeof(T));
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo f = fields[i];
                Type t = f.FieldType;

                if (t == typeof(bool))
                {
                    object o2 = f.GetValue(value);
                    bool b = o2 != null && (bool)o2;
                    // Stored as 1 or 0, which FromBytes reads back as true or false.
                    buffer[o] = (byte)(b ? 1 : 0);
                    o += 1;
                    continue;
                }

                if (t == typeof(byte))
                {
                    object o2 = f.GetValue(value);
                    byte b = o2 == null ? (byte)0 : (byte)o2;
                    buffer[o] = b;
                    o += 1;
                    continue;
                }

                if (t == typeof(short))
                {
                    object o2 = f.GetValue(value);
                    short v = o2 == null ? (short)0 : (short)o2;
                    WriteInt16BE(buffer, o, v);
                    o += 2;
                    continue;
                }

                if (t == typeof(float))
                {
                    object o2 = f.GetValue(value);
                    float v = o2 == null ? 0f : (float)o2;
                    WriteRealBE(buffer, o, v);
                    o += 4;
                    continue;
                }

                if (t == typeof(char))
                {
                    object o2 = f.GetValue(value);
                    char ch = o2 == null ? '\0' : (char)o2;
                    buffer[o] = (byte)ch;
                    o += 1;
                    continue;
                }

                if (t == typeof(string))
                {
                    S7StringAttribute attr = GetS7StringAttribute(f);
                    if (attr == null)
                        throw new InvalidOperationException(
                            "Field '" + f.Name + "' is string but has no [S7String(maxLen)] attribute.");

                    // A null string is stored as an empty one, and its full area stays reserved.
                    string s = f.GetValue(value) as string;
                    WriteS7String(buffer, o, attr.MaxLength, s);

                    o += 2 + attr.MaxLength;
                    continue;
                }

                throw new NotSupportedException("Type '" + t.FullName + "' not supported in S7StructSerializer.");
            }

            return buffer;
        }

        // ----------------- helpers: layout ordering + sizes -----------------

        private static FieldInfo[] GetOrderedFields(Type t)
        {
            // deklarációs sorrend
            return t.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .OrderBy(f => f.MetadataToken)
                .ToArray();
        }

        /// <summary>
        /// These sizes must match the offsets advanced in FromBytes and ToBytes; a new type needs a
        /// matching case in all three.
        /// </summary>
        private static int GetFieldSize(FieldInfo f)
        {
            Type t = f.FieldType;

            if (t == typeof(bool)) return 1;
            if (t == typeof(byte)) return 1;
            if (t == typeof(short)) return 2;
            if (t == typeof(float)) return 4;
            if (t == typeof(char)) return 1;

            if (t == typeof(string))
            {
                S7StringAttribute attr = GetS7StringAttribute(f);
                if (attr == null)
                    throw new InvalidOperationException(
                        "Field '" + f.Name + "' is string but has no [S7String(maxLen)] attribute.");

                return 2 + attr.MaxLength; // len+maxlen + Xchar
            }

            throw new NotSupportedException("Type '" + t.FullName + "' not supported in S7StructSerializer.");
        }

        /// <summary>
        /// Returns null when the field has no S7String attribute; every caller turns that into an
        /// exception.
        /// </summary>
        private static S7StringAttribute GetS7StringAttribute(FieldInfo f)
        {
            return (S7StringAttribute)Attribute.GetCustomAttribute(f, typeof(S7StringAttribute));
        }

        // ----------------- helpers: BE conversions -----------------

        private static short ReadInt16BE(byte[] b, int o)
        {
            // Example: the bytes 0x01 0x2C give 300.
            return (short)((b[o] << 8) | b[o + 1]);
        }

        private static void WriteInt16BE(byte[] b, int o, short v)
        {
            b[o] = (byte)((v >> 8) & 0xFF);
            b[o + 1] = (byte)(v & 0xFF);
        }

        /// <summary>
        /// Copies the bytes first so the caller's buffer is not reordered, then reverses them for
        /// BitConverter on a little-endian host.
        /// </summary>
        private static float ReadRealBE(byte[] b, int o)
        {
            byte[] tmp = new byte[4];
            Buffer.BlockCopy(b, o, tmp, 0, 4);
            Array.Reverse(tmp);
            return BitConverter.ToSingle(tmp, 0);
        }

        private static void WriteRealBE(byte[] b, int o, float v)
        {
            byte[] tmp = BitConverter.GetBytes(v);
            Array.Reverse(tmp);
            Buffer.BlockCopy(tmp, 0, b, o, 4);
        }

        // ----------------- S7 STRING helpers -----------------

        // Layout: s[0]=maxLen, s[1]=actualLen, data starts at index 2
        private static string ReadS7String(byte[] b, int o, int maxLen)
        {
            // The length byte is capped at maxLen so the read stays inside the field.
            int actual = b[o + 1];
            if (actual < 0) actual = 0;
            if (actual > maxLen) actual = maxLen;

            string s = Encoding.ASCII.GetString(b, o + 2, actual);
            return s;
        }

        /// <summary>
        /// Truncates to maxLen, writes maxLen and the actual length, zeroes the data area, then
        /// copies the ASCII bytes.
        /// </summary>
        private static void WriteS7String(byte[] b, int o, int maxLen, string value)
        {
            if (value == null) value = string.Empty;

            if (value.Length > maxLen)
                value = value.Substring(0, maxLen);

            b[o] = (byte)maxLen;
            b[o + 1] = (byte)value.Length;

            // clear data area
            Array.Clear(b, o + 2, maxLen);

            byte[] data = Encoding.ASCII.GetBytes(value);
            Buffer.BlockCopy(data, 0, b, o + 2, data.Length);
        }

        /// <summary>
        /// Example: a 4-byte REAL at offset 14 of a 16-byte array fails, because 18 &gt; 16.
        /// </summary>
        private static void EnsureLength(byte[] data, int offset, int needed, string fieldName)
        {
            if (offset + needed > data.Length)
                throw new ArgumentException(
                    "Not enough data for field '" + fieldName + "'. Need " + needed + " bytes at offset " + offset + ".");
        }
    }
}
