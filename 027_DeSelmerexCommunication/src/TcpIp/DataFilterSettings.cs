/*
 * One named pattern with a DataReceiveFilters list that DataFilter.ProcessData runs in order, plus
 * a DataChannelGuid defaulting to -1 and start, end and example strings.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace De.Selmerex.Communication.TcpIp
{
    public class DataFilterSettings
    {
        public string Name { get; set; } = "Mein Filter";
        public string StartString { get; set; } = "";
        public string EndString { get; set; } = "";
        public long DataChannelGuid { get; set; } = -1;
        public List<DataReceiveFilter> DataReceiveFilters { get; set; } = new List<DataReceiveFilter>();
        public string ExampleString { get; set; } = "";
    }
}
