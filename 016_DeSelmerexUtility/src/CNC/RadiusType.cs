/*
 * Path radius modes, written to XML as the strings "1" through "11".
 */
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
    public enum RadiusType
    {
        /// <summary>
        /// With no explicit values, each numeric value is one less than its XML string: Inside is 0
        /// but writes "1", and No is 8 but writes "9".
        /// </summary>
        [XmlEnum("1")]
        Inside,

        [XmlEnum("2")]
        External,

        [XmlEnum("3")]
        Right,

        [XmlEnum("4")]
        Left,

        [XmlEnum("5")]
        InsideClosed,

        [XmlEnum("6")]
        ExternalClosed,

        [XmlEnum("7")]
        PocketIn,

        [XmlEnum("8")]
        PocketOut,

        [XmlEnum("9")]
        No,

        /// <summary>
        /// Tangent types set their own direction (no milling direction is applied).
        /// </summary>
        [XmlEnum("10")]
        TANGENT_DIRECTION_LINE,

        [XmlEnum("11")]
        TANGENT_DIRECTION_POINT
    }
}
