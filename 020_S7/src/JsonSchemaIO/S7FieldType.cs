/*
 * Lists the field kinds a JSON schema can name; each member is written to and read from JSON as
 * its name rather than its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace S7.JsonSchemaIO
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum S7FieldType
    {
        Bool,
        Byte,
        Int,
        Real,
        Char,
        String
    }
}
