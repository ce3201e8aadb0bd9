/*
 * Static helpers that work on a caller-owned channel list: look a channel up by id or name, set a
 * value by id, and list the names. Each lookup returns the first match, or null when nothing
 * matches. Because the id search reads Guid, it creates ids for any visited channels that had
 * none.
 */
using De.Selmerex.Communication.TcpIp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.Communication.Filter
{
    public class DataChannelAdmin
    {
        /// <summary>
        /// Returns false when no channel has the id. Only the found channel's Value changes; the
        /// list itself does not.
        /// </summary>
        public static bool SetValue(List<DataChannel> aDataChannels, long aDataChannelGuid, String aValue)
        {
            DataChannel selectedDataChannel = aDataChannels.FirstOrDefault(c => c.Guid == aDataChannelGuid);
            if (selectedDataChannel != null)
            {
                selectedDataChannel.Value = aValue;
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

        public static List<string> GetDataChannelNames( List<DataChannel> aDataChannels)
        {
            return aDataChannels.Select(channel => channel.Name).ToList();
        }

    }
}
