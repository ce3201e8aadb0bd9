/*
 * Describes one configurable receive-filter step: which edit to apply and up to two string
 * parameters. In XML each kind is written as its XmlEnum text, so OnlyIfBeginsWithParameterP1
 * appears as "9" though its numeric value is 8.
 */
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
    public class DataReceiveFilter
    {
        public enum EditFilter : int
        {
            [XmlEnum("0")] None = 0,
            [XmlEnum("1")] RemoveInitialString= 1,
            [XmlEnum("2")] RemoveLastString = 2,
            [XmlEnum("3")] RemoveFirstStringCount = 3,
            [XmlEnum("4")] RemoveLastStringCount = 4,
            [XmlEnum("5")] SplitStringAndSelectNumber= 5,
            [XmlEnum("6")] RemoveIndexOfLast = 6,
            [XmlEnum("7")] RemoveIndexOfFirst = 7,
            [XmlEnum("9")] OnlyIfBeginsWithParameterP1 = 8,
          
        }

        public EditFilter EditFilterNumber { get; set; }

        public string P1 { get; set; } = "";
        public string P2 { get; set; } = "";

    }
}
