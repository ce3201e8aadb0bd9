/*
 * When data is transmitted; XML stores the XmlEnum strings "0" to "3", not the names.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public enum TransmissionType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        NoTransmission,

        [System.Xml.Serialization.XmlEnum("1")]
        ExecuteAtIntervals,

        [System.Xml.Serialization.XmlEnum("2")]
        OnValueChange,

        [System.Xml.Serialization.XmlEnum("3")]
        OnAction
    }
}
