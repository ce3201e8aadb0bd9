/*
 * Holds persisted settings for one TCP server. The running TcpServer sits in a private property
 * that SetServer sets and GetServer reads; XmlSerializer does not write it, since it is not
 * public.
 */
using De.Selmerex.Communication.Filter;
using De.Selmerex.Communication.TcpIp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
   [Serializable]
    public class TcpServerSettings
    {
        public string IP { get; set; } = "127.0.0.10";
        public int Port { get; set; } = 5000;
        public int TimeOut { get; set; } = 10000;
        public List<DataFilterSettings> DataFilters { get; set; }= new List<DataFilterSettings>();
        public string DelimitersString { get; set; } = ",<EOF>";
        public string Text { get; set; } = "Message from server";

        /// <summary>
        /// Stays null until SetServer is called, so GetServer returns null before then.
        /// </summary>
        TcpServer Server { get; set; }
        public void SetServer(TcpServer aTcpServer)
        {
            Server = aTcpServer;
        }
        // Prüfung von außen oder programmgesteuert, ob der Server der Einstellungen aktiv ist
        public TcpServer GetServer()
        {
            return Server;
        }

        public bool AutoRun { get; set; }
    }
}
