/*
 * One step of a DataFilter chain: EditFilterNumber picks the operation that GetStringAfterFilter
 * performs, and P1 and P2 are its text arguments, some of them read as numbers. XmlEnum writes
 * each operation to XML as a digit string.
 */
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
    public class DataReceiveFilter
    {
        public enum EditFilter
        {
            [XmlEnum("0")] None,
            [XmlEnum("1")] RemoveInitialString,
            [XmlEnum("2")] RemoveLastString,
            [XmlEnum("3")] RemoveFirstStringCount,
            [XmlEnum("4")] RemoveLastStringCount,
            [XmlEnum("5")] SplitStringAndSelectNumber,
            [XmlEnum("6")] RemoveIndexOfLast,
            [XmlEnum("7")] RemoveIndexOfFirst,
            [XmlEnum("8")] SetValueFromP2IfIndexOf,
        }

        public EditFilter EditFilterNumber { get; set; }
        public string P1 { get; set; } = "";
        public string P2 { get; set; } = "";
    }
}
