using De.Selmerex.Communication.TcpIp;
using System;
using System.Xml.Serialization;

namespace De.Selmerex.Communication.Filter
{    
    /// <summary>
    /// Describes one Modbus read: which table, start address and number of items.
    /// </summary>
    public class DataFilterModbusSettings : BasisDataFilterSettings
    {
        // DataType aus dem Modbus-Protokoll
        public enum DataType
        {
            /// <summary>
            /// The stored numbers 0 to 3 are not the same as the classic 0x/1x/3x/4x prefixes noted
            /// beside them.
            /// </summary>
            [XmlEnum("0")]
            Coils = 0,              // 0x - Spulen (Read/Write Coils)
            [XmlEnum("1")]            
            DiscreteInputs = 1,     // 1x - Diskrete Eingänge (Discrete Inputs)
            [XmlEnum("2")]            
            InputRegisters = 2,     // 3x - Eingaberegister (Input Registers)
            [XmlEnum("3")]            
            HoldingRegisters = 3    // 4x - Holding Register (Read/Write Registers)
        }

        public DataType Type { get; set; }           
        public ushort StartAddress { get; set; }
        public ushort Count { get; set; } = 1;

        // Lese/schreib Daten anfrage 
        public int TypeSE { get; set; } = 1;
        // Zahlen Art über TCP/IP
        public int SendType { get; set; } = 1;
        public ushort TransactionId { get; set;} 

    }
}
