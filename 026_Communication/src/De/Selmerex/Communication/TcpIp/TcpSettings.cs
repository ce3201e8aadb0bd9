/*
 * Defines enums that XML stores as numeric strings, and the server settings object. Because of the
 * XmlEnum attributes, XmlSerializer writes and reads numbers such as "1" instead of member names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
    public enum ModbusAddressMode
    {
        [XmlEnum("0")]Standard = 0,
        [XmlEnum("1")]SiemensStartAddress = 1,
        [XmlEnum("2")]OneBased = 2,
        [XmlEnum("3")]ZeroBased = 3
    }


    public enum TcpClientMode
    {
        [XmlEnum("0")]
        DelimitedText = 0,  
        [XmlEnum("1")]
        ModbusTcp = 1,      
        [XmlEnum("2")]
        S7PLC= 2,
        [XmlEnum("3")]
        ListenOnly = 3
    }

    /// <summary>
    /// Endianness of the received numbers.
    /// </summary>
    public enum Endianness
    {
        [XmlEnum("0")]
        BigEndian = 0,
        [XmlEnum("1")]
        LittleEndian = 1
    }

    [System.Serializable]
    public class TcpServerSettings
    {        
        public string IP { get; set; } = "127.0.0.10"; 
        public int Port { get; set; } = 5000;  
        public int TimeOut { get; set; } = 10000;  // Max time for waiting till next receive of characters.
        public List<DataFilterSettings> DataFilters { get; set; }= new List<DataFilterSettings>();        
        public string DelimitersString { get; set; } = ",<EOF>"; // Delimiter
        public string Text { get; set; } = "Message from server";
        public TcpServerSettings() { }        
        /// <summary>
        /// Kept private so XmlSerializer, which handles only public properties, leaves the live
        /// server out of the settings file; it is reached through SetServer and GetServer.
        /// </summary>
        private TcpServer Server { get; set; }
        public void SetServer (TcpServer aTcpServer)
        {
            Server = aTcpServer;
        }
        public TcpServer GetServer()
        {
            return Server;
        }
        public bool AutoRun { get; set; } = false;

    }
}
