/*
 * Maps named fields onto the raw bytes of S7 PLC data blocks, using a schema that can be loaded
 * from JSON. A schema holds separate read and write field lists, and it is validated every time it
 * is parsed or passed to the client. The client builds an unopened PLC connection from the schema,
 * and Connect must succeed before ReadAll or Write. Both fetch one contiguous block sized to cover
 * the farthest field, then decode or patch fields in big-endian S7 layout. Write sends the whole
 * patched block back.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using S7.Net;

namespace S7.JsonSchemaIO
{
    /// <summary>
    /// Defines one field in a data block; the same definition drives size computation, decoding and
    /// encoding.
    /// </summary>
    public sealed class S7FieldDef
    {
        public string Name { get; set; }

        public S7FieldType Type { get; set; }

        /// <summary>
        /// The offset counts from the schema's StartByte, not from the start of the data block,
        /// because the buffer read from the PLC begins at StartByte.
        /// </summary>
        public int ByteOffset { get; set; }

        // Köteles BOOL-ra (0..7)
        public int? BitIndex { get; set; }

        // STRING-re kötelező
        public int? StringLength { get; set; }
    }

    /// <summary>
    /// Json.NET builds the object with this constructor and then sets only the properties present
    /// in the JSON, so these values act as defaults.
    /// </summary>
    public sealed class S7DbSchema
    {
        public S7DbSchema()
        {
            FieldsRead = new List<S7FieldDef>();
            FieldsWrite = new List<S7FieldDef>();

            CpuType = CpuType.S71200;
            IpAddress = "192.168.0.1";
            Rack = 0;
            Slot = 1;

            DbNumberRead = 1;
            DbNumberWrite = 2;

            StartByte = 0;

            // DbSizeRead/DbSizeWrite: opcionális
        }

        /// <summary>
        /// Lets the JSON give the CPU type by its enum member name instead of a number.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CpuType CpuType { get; set; }

        public string IpAddress { get; set; }
        public short Rack { get; set; }
        public short Slot { get; set; }

        public int DbNumberRead { get; set; }
        public int DbNumberWrite { get; set; }

        /// <summary>
        /// Both the read block and the write block start at this byte.
        /// </summary>
        public int StartByte { get; set; }

        // Opcionális: a DB „fizikai” mérete (scheménál marad)
        public int? DbSizeRead { get; set; }
        public int? DbSizeWrite { get; set; }

        /// <summary>
        /// FieldsRead is used against DbNumberRead and FieldsWrite against DbNumberWrite. Either
        /// may be null or empty, but validation rejects a schema where both are.
        /// </summary>
        public List<S7FieldDef> FieldsRead { get; set; }
        public List<S7FieldDef> FieldsWrite { get; set; }
    }

    public sealed class S7JsonSchemaClient : IDisposable
    {
        private readonly Plc _plc;

        public S7DbSchema Schema { get; private set; }

        /// <summary>
        /// The schema is validated before anything is stored, so a rejected schema creates no
        /// client and no Plc object.
        /// </summary>
        public S7JsonSchemaClient(S7DbSchema schema)
        {
            if (schema == null) throw new ArgumentNullException("schema");

            ValidateSchema(schema);

            Schema = schema;
            _plc = new Plc(schema.CpuType, schema.IpAddress, schema.Rack, schema.Slot);
        }

        /// <summary>
        /// Reads the file as UTF-8, then parses and validates it the same way FromJson does; a JSON
        /// literal null deserializes to null and is reported as a parse failure.
        /// </summary>
        public static S7DbSchema LoadSchemaFromFile(string jsonPath)
        {
            if (string.IsNullOrWhiteSpace(jsonPath))
                throw new ArgumentException("jsonPath is required.", "jsonPath");

            string json = File.ReadAllText(jsonPath, System.Text.Encoding.UTF8);
            S7DbSchema schema = JsonConvert.DeserializeObject<S7DbSchema>(json);

            if (schema == null)
                throw new InvalidOperationException("Schema JSON could not be parsed.");

            ValidateSchema(schema);
            return schema;
        }

        public static S7DbSchema FromJson(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                throw new ArgumentException("JSON string is required.", "json");

            S7DbSchema schema = JsonConvert.DeserializeObject<S7DbSchema>(json);

            if (schema == null)
                throw new InvalidOperationException("Schema JSON could not be parsed.");

            ValidateSchema(schema);
            return schema;
        }

        /// <summary>
        /// IsConnected is checked after Open, so a connection that did not come up fails here
        /// rather than on the first read.
        /// </summary>
        public void Connect()
        {
            _plc.Open();
            if (!_plc.IsConnected)
                throw new InvalidOperationException("Failed to connect to PLC.");
        }

        /// <summary>
        /// Closes only when connected, so calling it twice, or before Connect, does nothing.
        /// </summary>
        public void Disconnect()
        {
            if (_plc.IsConnected) _plc.Close();
        }

        // Csak Read mezők
        public IDictionary<string, object> ReadAll()
        {
            // An empty read list returns an empty dictionary without touching the PLC.
            if (Schema.FieldsRead == null || Schema.FieldsRead.Count == 0)
                return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            // One read covers every field: the size is the farthest field end, so a REAL at 4 and
            // a STRING(10) at 8 give 20 bytes from StartByte.
            int required = ComputeRequiredSize(Schema.FieldsRead);

            // Ha van DbSizeRead, nem engedjük kiolvasni nagyobb blokkot, mint amit a CPU beállít.
            if (Schema.DbSizeRead.HasValue && required > Schema.DbSizeRead.Value)
                throw new InvalidOperationException($"Computed read size ({required}) exceeds DbSizeRead ({Schema.DbSizeRead.Value}).");

            byte[] raw = _plc.ReadBytes(DataType.DataBlock, Schema.DbNumberRead, Schema.StartByte, required);

            // Keys ignore case, so two fields whose names differ only in case share one entry and
            // the later field's value wins.
            Dictionary<string, object> dict = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            for (int i = 0; i < Schema.FieldsRead.Count; i++)
            {
                S7FieldDef f = Schema.FieldsRead[i];
                dict[f.Name] = ReadField(raw, f);
            }

            return dict;
        }

        /// <summary>
        /// Copies the ReadAll result into an ExpandoObject so callers can use field names as
        /// dynamic members; it does the same PLC read.
        /// </summary>
        public dynamic ReadAllDynamic()
        {
            IDictionary<string, object> dict = ReadAll();

            dynamic expando = new ExpandoObject();
            IDictionary<string, object> bag = (IDictionary<string, object>)expando;

            foreach (KeyValuePair<string, object> kv in dict)
            {
                bag[kv.Key] = kv.Value;
            }

            return expando;
        }

        // Write: a schema FieldsWrite listáján megy végig; a values-ben kell a név
        public void Write(IDictionary<string, object> values)
        {
            if (values == null) throw new ArgumentNullException("values");

            if (Schema.FieldsWrite == null || Schema.FieldsWrite.Count == 0)
                return;

            int required = ComputeRequiredSize(Schema.FieldsWrite);

            if (Schema.DbSizeWrite.HasValue && required > Schema.DbSizeWrite.Value)
                throw new InvalidOperationException($"Computed write size ({required}) exceeds DbSizeWrite ({Schema.DbSizeWrite.Value}).");

            // Read-modify-write: the current block is fetched first, so fields missing from values
            // and neighbouring BOOL bits in a shared byte are written back unchanged.
            byte[] raw = _plc.ReadBytes(DataType.DataBlock, Schema.DbNumberWrite, Schema.StartByte, required);

            for (int i = 0; i < Schema.FieldsWrite.Count; i++)
            {
                S7FieldDef f = Schema.FieldsWrite[i];

                // The lookup uses the caller's dictionary comparer, not the case-insensitive one
                // that ReadAll builds.
                if (!values.TryGetValue(f.Name, out object v))
                    continue; // nem minden mezőt írunk, ha nem akarod

                WriteField(raw, f, v);
            }

            // The whole span, from StartByte up to the farthest write field, goes back in one
            // call.
            _plc.WriteBytes(DataType.DataBlock, Schema.DbNumberWrite, Schema.StartByte, raw);
        }

        /// <summary>
        /// Swallows any exception from closing, so disposal never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Disconnect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the constructor, LoadSchemaFromFile and FromJson; throws
        /// InvalidOperationException at the first rule that is broken.
        /// </summary>
        private static void ValidateSchema(S7DbSchema schema)
        {
            if (string.IsNullOrWhiteSpace(schema.IpAddress))
                throw new InvalidOperationException("Schema: IpAddress is required.");

            if ((schema.FieldsRead == null || schema.FieldsRead.Count == 0) && (schema.FieldsWrite == null || schema.FieldsWrite.Count == 0))
                throw new InvalidOperationException("Schema: At least one of FieldsRead or FieldsWrite must not be empty.");

            if (schema.FieldsRead != null)
                ValidateFields(schema.FieldsRead, "FieldsRead");

            if (schema.FieldsWrite != null)
                ValidateFields(schema.FieldsWrite, "FieldsWrite");
        }

        /// <summary>
        /// Enforces the preconditions that ComputeRequiredSize, ReadField and WriteField rely on. A
        /// BOOL always has a bit from 0 to 7 and a STRING always has a length, so their .Value
        /// accesses cannot fail.
        /// </summary>
        private static void ValidateFields(List<S7FieldDef> fields, string fieldListName)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                S7FieldDef f = fields[i];

                if (string.IsNullOrWhiteSpace(f.Name))
                    throw new InvalidOperationException($"Schema: Field.Name is required in {fieldListName} (index {i}).");

                if (f.ByteOffset < 0)
                    throw new InvalidOperationException($"Schema: Field.ByteOffset must be >= 0 in {fieldListName} (field {f.Name}).");

                if (f.Type == S7FieldType.Bool)
                {
                    if (!f.BitIndex.HasValue)
                        throw new InvalidOperationException($"Schema: BOOL needs BitIndex in {fieldListName} (field {f.Name}).");

                    if (f.BitIndex.Value < 0 || f.BitIndex.Value > 7)
                        throw new InvalidOperationException($"Schema: BitIndex must be 0..7 in {fieldListName} (field {f.Name}).");
                }

                if (f.Type == S7FieldType.String)
                {
                    if (!f.StringLength.HasValue)
                        throw new InvalidOperationException($"Schema: STRING needs StringLength in {fieldListName} (field {f.Name}).");

                    // The upper bound keeps the stored maxLen within one byte when WriteS7String
                    // writes it.
                    if (f.StringLength.Value < 0 || f.StringLength.Value > 254)
                        throw new InvalidOperationException($"Schema: StringLength must be 0..254 in {fieldListName} (field {f.Name}).");
                }
            }
        }

        /// <summary>
        /// Returns the largest ByteOffset plus type size, not the sum, so fields may appear in any
        /// order or overlap. For example, an INT at 10 and a BOOL at 3 give 12.
        /// </summary>
        private static int ComputeRequiredSize(List<S7FieldDef> fields)
        {
            // min. igényelt méret = legnagyobb ByteOffset+Size
            int max = 0;

            for (int i = 0; i < fields.Count; i++)
            {
                S7FieldDef f = fields[i];
                int end = f.ByteOffset;

                switch (f.Type)
                {
                    case S7FieldType.Bool:
                    case S7FieldType.Byte:
                    case S7FieldType.Char:
                        end += 1;
                        break;

                    case S7FieldType.Int:
                        end += 2;
                        break;

                    case S7FieldType.Real:
                        end += 4;
                        break;

                    case S7FieldType.String:
                        // STRING(n): [maxLen][actualLen][data...] => 2+n
                        end += 2 + f.StringLength.Value;
                        break;
                }

                if (end > max) max = end;
            }

            return max;
        }

        private static object ReadField(byte[] raw, S7FieldDef f)
        {
            int o = f.ByteOffset;

            switch (f.Type)
            {
                case S7FieldType.Bool:
                    {
                        int bit = f.BitIndex.Value;
                        // Example: raw[o] = 0x05 with bit 2 gives 0x05 & 0x04 = 4, so the result
                        // is true.
                        bool b = (raw[o] & (1 << bit)) != 0;
                        return b;
                    }

                case S7FieldType.Byte:
                    return raw[o];

                case S7FieldType.Int:
                    {
                        // For a big-endian INT, the bytes 0xFF 0x38 form 0xFF38, which the cast to
                        // short turns into -200.
                        short v = (short)((raw[o] << 8) | raw[o + 1]);
                        return v;
                    }

                case S7FieldType.Real:
                    {
                        // BitConverter reads in host order; reversing the big-endian REAL bytes
                        // suits a little-endian host.
                        byte[] tmp = new byte[4];
                        Buffer.BlockCopy(raw, o, tmp, 0, 4);
                        Array.Reverse(tmp); // S7 -> .NET BE->LE
                        float fl = BitConverter.ToSingle(tmp, 0);
                        return fl;
                    }

                case S7FieldType.Char:
                    // The byte maps straight to the char with the same code, from 0 to 255.
                    return (char)raw[o];

                case S7FieldType.String:
                    {
                        int maxLen = f.StringLength.Value;
                        string s = ReadS7String(raw, o, maxLen);
                        return s;
                    }

                default:
                    throw new NotSupportedException("Unsupported type: " + f.Type);
            }
        }

        /// <summary>
        /// Patches one field in place. Values go through Convert, so strings such as "12" and other
        /// numeric types are accepted, and out-of-range numbers throw OverflowException.
        /// </summary>
        private static void WriteField(byte[] raw, S7FieldDef f, object value)
        {
            int o = f.ByteOffset;

            switch (f.Type)
            {
                case S7FieldType.Bool:
                    {
                        bool b = Convert.ToBoolean(value);
                        int bit = f.BitIndex.Value;

                        // Only the addressed bit changes; the other seven bits keep the values
                        // read from the PLC.
                        if (b) raw[o] = (byte)(raw[o] | (1 << bit));
                        else raw[o] = (byte)(raw[o] & ~(1 << bit));
                        break;
                    }

                case S7FieldType.Byte:
                    raw[o] = Convert.ToByte(value);
                    break;

                case S7FieldType.Int:
                    {
                        short v = Convert.ToInt16(value);
                        // Writes the high byte first, the reverse of the INT decode in ReadField.
                        raw[o] = (byte)((v >> 8) & 0xFF);
                        raw[o + 1] = (byte)(v & 0xFF);
                        break;
                    }

                case S7FieldType.Real:
                    {
                        float fl = Convert.ToSingle(value);
                        byte[] tmp = BitConverter.GetBytes(fl);
                        Array.Reverse(tmp); // .NET -> S7
                        Buffer.BlockCopy(tmp, 0, raw, o, 4);
                        break;
                    }

                case S7FieldType.Char:
                    // The cast keeps only the low byte of the char code.
                    raw[o] = (byte)Convert.ToChar(value);
                    break;

                case S7FieldType.String:
                    {
                        int maxLen = f.StringLength.Value;
                        // A null value is written as an empty string.
                        string s = value == null ? "" : value.ToString();
                        WriteS7String(raw, o, maxLen, s);
                        break;
                    }

                default:
                    throw new NotSupportedException("Unsupported type: " + f.Type);
            }
        }

        // ==========================
        // S7 STRING helpers
        // layout: b0=maxLen, b1=actualLen, data...
        // ==========================

        private static string ReadS7String(byte[] b, int o, int maxLen)
        {
            // Byte 1 holds the current length, capped at maxLen so a bad length byte cannot read
            // past the field; maxLen 10 with 200 stored reads 10 characters.
            int actual = b[o + 1];
            if (actual < 0) actual = 0;
            if (actual > maxLen) actual = maxLen;

            string s = Encoding.ASCII.GetString(b, o + 2, actual);
            return s;
        }

        /// <summary>
        /// Truncates, writes both header bytes and zero-fills the data area before copying, so no
        /// old characters remain; maxLen 5 with "Hello!" stores 5, 5, "Hello".
        /// </summary>
        private static void WriteS7String(byte[] b, int o, int maxLen, string value)
        {
            if (value == null) value = "";

            if (value.Length > maxLen)
                value = value.Substring(0, maxLen);

            b[o] = (byte)maxLen;
            b[o + 1] = (byte)value.Length;

            // clear data area
            Array.Clear(b, o + 2, maxLen);

            // ASCII gives one byte per character, with non-ASCII characters becoming '?', so the
            // copied length matches the stored length byte.
            byte[] data = Encoding.ASCII.GetBytes(value);
            Buffer.BlockCopy(data, 0, b, o + 2, data.Length);
        }
    }
}
