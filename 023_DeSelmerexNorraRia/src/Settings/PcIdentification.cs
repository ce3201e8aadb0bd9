namespace De.Selmerex.NorraRia.Settings
{
    /// <summary>
    /// Identifies this PC by the MAC address of its first running network adapter (not the
    /// loopback), written as six upper-case hex pairs split by colons; "" when there is none.
    /// </summary>
    public static class PcIdentification
    {
        public static string GetMACAddress()
        {
            foreach (System.Net.NetworkInformation.NetworkInterface myAdapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] myMac = myAdapter.GetPhysicalAddress().GetAddressBytes();
                if (myAdapter.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up
                    && myAdapter.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback && myMac.Length == 6)
                {
                    return System.BitConverter.ToString(myMac).Replace('-', ':');
                }
            }
            return "";
        }
    }
}
