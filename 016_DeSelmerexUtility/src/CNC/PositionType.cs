/*
 * Position kinds; XmlEnum writes each member as its own numeric value in text.
 */
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
    public enum PositionType
    {
        [XmlEnum("1")]
        Park = 1,

        [XmlEnum("2")]
        Measure = 2,

        [XmlEnum("3")]
        Zero = 3,

        [XmlEnum("4")]
        Move = 4
    }
}
