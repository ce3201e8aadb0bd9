/*
 * Holds persisted settings for one TCP client connection, with a fresh Uid string for each new
 * instance. The live TcpClientWrapper sits in a private property that SetClient fills and
 * GetClient reads; XmlSerializer skips non-public members, so it is not written out.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System;
using System.Linq;
using De.Selmerex.Communication.TcpIp;
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpClientSettings
    {
        public string Uid { get; set; } = Guid.NewGuid().ToString();
        public string IP { get; set; } = "127.0.0.10";
        public int Port { get; set; } = 5000;
        public List<DataFilterSettings> DataFilters { get; set; } = new List<DataFilterSettings>();
        public int TimeOut { get; set; }= 10000;
        public string DelimitersString { get; set; } = ",<EOF>";
        public string Text { get; set; } = "Message from client";


        public void SetClient(TcpClientWrapper aTcpClientWrapper)
        {
            ClientWrapper = aTcpClientWrapper;
        }
        // Prüfung von außen oder programmgesteuert, ob der TcpClient der Einstellungen aktiv ist
        public TcpClientWrapper GetClient()
        {
            return ClientWrapper;
        }
        /// <summary>
        /// Stays null until SetClient is called, so a null from GetClient means no client was
        /// attached.
        /// </summary>
        TcpClientWrapper ClientWrapper { get; set; }
        public bool AutoRun { get; set; }
    }
}
