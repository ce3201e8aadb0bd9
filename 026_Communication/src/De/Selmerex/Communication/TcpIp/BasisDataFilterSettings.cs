using System.Collections.Generic;

namespace De.Selmerex.Communication.TcpIp {
    /// <summary>
    /// 
    /// Basisklasse für die Filter-Einstellungen zur Verarbeitung empfangener Daten
    /// In Unterklassen kann dann z.B. zwischen dem Modbus-Filter und dem generischen Filter unterschieden werden.
    ///
    /// Die Data Receive Filter sind Filter, die parametrisiert werden können.
    /// 
    /// Ein Filter 
    /// - bekommt Text_vorher
    /// - liefert den gefilterten Text
    /// 
    /// </summary>
    public abstract class BasisDataFilterSettings
    {

        public string Name { get; set; } = "Mein Filter";
        public bool IsHex { get; set; } = false;
        /// <summary>
        /// The start and end markers that delimit one message in the received text. An empty string
        /// means no marker on that side.
        /// </summary>
        public string StartString { get; set; } = "";
        public string EndString { get; set; } = "";

        /// <summary>
        /// -1 is the default and means no data channel is assigned.
        /// </summary>
        public long DataChannelGuid { get; set; } = -1;

        /// <summary>
        /// The edit steps applied to each extracted message.
        /// </summary>
        public List<DataReceiveFilter> DataReceiveFilters { get; set; } = new List<DataReceiveFilter>();

        public string ExampleString { get; set; } = "";

    }

}
