/*
 * Declares setting enums, and SMC maps members to numeric XML names.
 */
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    public enum Z2Mode
    {
        Z2ToA, Z2ToB, Z2ToC, Fixie
    }

    public enum SMC
    {
        [XmlEnum("0")]
        SMC5D_P32 = 0,
        [XmlEnum("1")]
        SMC5D_M4 = 1,
        [XmlEnum("2")]
        SMC5D_M3 = 2,
        [XmlEnum("3")]
        LAN_SMC = 3,
        [XmlEnum("4")]
        SMC5D = 4,
        [XmlEnum("5")]
        None = 5,
        /// <summary>
        /// SMC_P has no XmlEnum attribute, so XmlSerializer writes it by name rather than as "6".
        /// </summary>
        SMC_P = 6
    }

    public enum AAxisUnit
    {
        AMM, AGrad
    }
}
