using System;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.Communication.Filter
{
    public class DataChannelAdmin
    {
        /// <summary>
        /// Setzt den Wert eines Datakanals mit der übgergebenen Guid
        /// </summary>
        /// <param name="aDataChannels">Datakanalliste, Referenz von den Kanälen wird im Server und dem TextAdmin verwendet</param>
        /// <param name="aDataChannelGuid">Guid des Datakanals</param>
        /// <param name="aValue">Neue Wert</param>
        /// <returns>Prüfung, ob ein Datakanal gefunden wurde</returns>
        public static bool SetValue(List<DataChannel> aDataChannels, long aDataChannelGuid, string aValue)
        {
            DataChannel channel = aDataChannels.FirstOrDefault(c => c.Guid == aDataChannelGuid);
            if (channel != null)
            {
                channel.Value = aValue;
                return true;
            }
            return false;
        }
        public static DataChannel GetDataChannel(List<DataChannel> aDataChannels, long aGuid)
        {
            return aDataChannels.FirstOrDefault(c => c.Guid == aGuid);
        }
        public static DataChannel GetDataChannel(List<DataChannel> aDataChannels, string aChannelName)
        {
            return aDataChannels.FirstOrDefault(c => c.Name == aChannelName);
        }
        public static List<string> GetDataChannelNames(List<DataChannel> aDataChannels) // für Combobox im UI
        {
            return aDataChannels.Select(channel => channel.Name).ToList();
        }
    }
}
