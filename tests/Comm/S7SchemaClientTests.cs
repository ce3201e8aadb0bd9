/*
 * Checks a schema-driven S7 client end to end: one JSON schema maps named fields to byte offsets
 * in data block 7 from byte 4. The client writes values and reads them back by name, then a
 * separate raw Plc connection reads the same 13 bytes to check the layout. A second test shows
 * that a schema is checked as soon as it is parsed.
 */
using System;
using System.Collections.Generic;
using S7.JsonSchemaIO;
using S7.Net;
using Xunit;

namespace Tests.Comm
{
    public class S7SchemaClientTests
    {
        // The stand-in PLC is reached at 127.0.0.1 through the schema's IpAddress setting.
        private const string Schema = @"{ ""CpuType"": ""S71500"", ""IpAddress"": ""127.0.0.1"",
            ""DbNumberRead"": 7, ""DbNumberWrite"": 7, ""StartByte"": 4,
            ""FieldsWrite"": [ { ""Name"": ""Count"", ""Type"": ""INT"", ""ByteOffset"": 0 },
                               { ""Name"": ""Speed"", ""Type"": ""REAL"", ""ByteOffset"": 2 },
                               { ""Name"": ""Ready"", ""Type"": ""BOOL"", ""ByteOffset"": 6, ""BitIndex"": 3 },
                               { ""Name"": ""Job"", ""Type"": ""STRING"", ""ByteOffset"": 7, ""StringLength"": 4 } ],
            ""FieldsRead"": [ { ""Name"": ""Count"", ""Type"": ""INT"", ""ByteOffset"": 0 },
                              { ""Name"": ""Speed"", ""Type"": ""REAL"", ""ByteOffset"": 2 },
                              { ""Name"": ""Ready"", ""Type"": ""BOOL"", ""ByteOffset"": 6, ""BitIndex"": 3 },
                              { ""Name"": ""Job"", ""Type"": ""STRING"", ""ByteOffset"": 7, ""StringLength"": 4 } ] }";

        [Fact]
        public void WritesNamedFieldsIntoDataBlockAndReadsThemBack()
        {
            // The using block closes the schema client before the raw Plc below opens its own
            // connection.
            using (var client = new S7JsonSchemaClient(S7JsonSchemaClient.FromJson(Schema)))
            {
                client.Connect();
                client.Write(new Dictionary<string, object> { ["Count"] = 258, ["Speed"] = 1.5f, ["Ready"] = true, ["Job"] = "AB" });

                var values = client.ReadAll();
                // The INT field comes back as a short, although 258 was written as an int.
                Assert.Equal((short)258, values["count"]);
                Assert.Equal(1.5f, values["Speed"]);
                Assert.Equal(true, values["Ready"]);
                Assert.Equal("AB", values["Job"]);
            }

            // Big-endian INT and REAL, one bit set, STRING as [maxLen][len][chars], from StartByte 4.
            var plc = new Plc(CpuType.S71500, "127.0.0.1", 0, 1);
            plc.Open();
            // 258 gives 0x01 0x02 and 1.5f gives 0x3F 0xC0 0 0. Bit 3 of byte 6 gives 0x08. The
            // STRING at offset 7 holds 4, 2, 'A', 'B' and two unused bytes, so the block ends at 7
            // + 2 + 4 = 13.
            Assert.Equal(new byte[] { 0x01, 0x02, 0x3F, 0xC0, 0, 0, 0x08, 4, 2, (byte)'A', (byte)'B', 0, 0 },
                plc.ReadBytes(DataType.DataBlock, 7, 4, 13));
        }

        [Fact]
        public void RejectsStringFieldWithoutLength()
        {
            // A STRING field with no StringLength fails in FromJson itself, before any client or
            // connection exists.
            Assert.Throws<InvalidOperationException>(() => S7JsonSchemaClient.FromJson(
                @"{ ""IpAddress"": ""127.0.0.1"", ""FieldsRead"": [ { ""Name"": ""Job"", ""Type"": ""STRING"", ""ByteOffset"": 0 } ] }"));
        }
    }
}
