/*
 * Holds the settings of one TCP client connection: endpoint, timeout, Modbus addressing and byte
 * order, text and Modbus data filters, delimiters, S7 PLC settings and a numeric id. The client
 * wrapper that consumes these settings sits in a private property and is reached only through
 * SetClient and GetClient.
 */
using De.Selmerex.Communication.Filter;
using S7.StructIO.Services;
using S7.StructIO;
using System;
using System.Collections.Generic;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpClientSettings
    {
        public string IP { get; set; } = "127.0.0.10";
        public int Port { get; set; } = 5000;

        /// <summary>
        /// The default is Siemens addressing; in ModbusMessageBuilder that mode halves register
        /// addresses, so 100 is sent as 50.
        /// </summary>
        public ModbusAddressMode ModbusAddressMode { get; set; } = ModbusAddressMode.SiemensStartAddress;


        public List<DataFilterSettings> DataFilters { get; set; } = new List<DataFilterSettings>();

        public List<DataFilterModbusSettings> DataFilterModbus { get; set; } = new List<DataFilterModbusSettings>();



        public int TimeOut { get; set; } = 10000;

        public string DelimitersString { get; set; } = ",<EOF>";

        /// <summary>
        /// Der derzeit konfigurierte Text
        /// </summary>
        public string Text { get; set; } = "Message from client";



        public TcpClientSettings()
        {
            
        }

        /// <summary>
        /// speichert den Klienten, der die Infos bekommt. Das ist Intern, da er nicht gespeichert wird.
        /// </summary>
        /// <param name="aTcpClientWrapper"></param>
        public void SetClient(TcpClientWrapper aTcpClientWrapper)
        {
            ClientWrapper = aTcpClientWrapper;
        }

        /// <summary>
        /// gibt den Klienten zurück, der die Infos bekommt.
        /// </summary>
        public TcpClientWrapper GetClient()
        {
            return ClientWrapper;
        }

        private TcpClientWrapper ClientWrapper { get; set; }


        public bool On { get; set; }

        private long myGuid = -1;

        /// <summary>
        /// eindeutige ID aus einer Guid.
        /// </summary>
        public long Uid
        {
            get
            {
                // -1 means there is no id yet: the first read turns the first 8 bytes of a new
                // Guid into a long and keeps it, and assigning -1 makes the next read create a new
                // one.
                if (myGuid == -1)
                {
                    var bigguid = Guid.NewGuid();
                    byte[] bytes = bigguid.ToByteArray();
                    myGuid = BitConverter.ToInt64(bytes, 0);

                }

                return myGuid;
            }
            set { myGuid = value; }
        }

        public TcpClientMode TcpClientMode { get; set; }

        public Endianness Endianness { get; set; }

        public S7.StructIO.Services.S7PLCSettings S7PLCSettings {get;set;}


    }
}
