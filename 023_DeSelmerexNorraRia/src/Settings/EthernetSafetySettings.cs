/*
 * Binds a controller to this PC by MAC address and reads or writes a safety byte on it, all
 * through Authorization calls on a Connector. Set writes the PC's MAC into the controller, and
 * Check later reads it back as colon-separated hex and compares it with the PC's current MAC
 * string. Each public method skips disabled and emulated connectors.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Tools;
using System.Globalization;

namespace De.Selmerex.NorraRia.Settings
{
    public class EthernetSafetySettings
    {
        public bool Check(Connector aConnector)
        {
            // Disabled, emulated and USB connectors pass without any read; Set, unlike Check, does
            // not exclude USB.
            if (!aConnector.Enabled || aConnector.IsEmulator() || aConnector.IsUSB)
            {
                return true;
            }

            string smcMAC = ReadMACAddress(aConnector);
            string pcMAC = PcIdentification.GetMACAddress();
            // Plain string equality, so both sides must use the colon-separated uppercase hex
            // format that ReadMACAddress produces.
            if (pcMAC == smcMAC)
            {
                return true;
            }

            return false;
        }

        public void Set(Connector aConnector)
        {
            if (aConnector.Enabled && !aConnector.IsEmulator())
            {
                byte[] mac = new byte[6];
                string pcMAC = PcIdentification.GetMACAddress();
                // Each colon-separated part is parsed as hex into the next byte of mac, which has
                // room for six parts.
                string[] byteStrings = pcMAC.Split(new char[] { ':' });
                for (int ix = 0; ix < byteStrings.Length; ++ix)
                {
                    mac[ix] = byte.Parse(byteStrings[ix],
                        NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                }

                Authorization.WriteMACAddress(aConnector, mac);
            }
        }

        public void SetSafetyByte(Connector aConnector, byte aByte)
        {
            if (aConnector.Enabled && !aConnector.IsEmulator())
            {
                Authorization.WriteSafetyByte(aConnector, aByte);
            }
        }

        public byte GetSafetyByte(Connector aConnector)
        {
            // Stays 0 when the connector is disabled or an emulator, so a 0 result can also mean
            // that nothing was read.
            byte b = 0;
            if (aConnector.Enabled && !aConnector.IsEmulator())
            {
                b = Authorization.ReadSafetyByte(aConnector);
            }
            return b;
        }

        private string ReadMACAddress(Connector aConnector)
        {
            string mac = "";
            byte[] b = Authorization.ReadMACAddress(aConnector);
            for (int ix = 0; ix < b.Length; ++ix)
            {
                // Two hex digits per byte, with a colon between bytes but none after the last one.
                mac = mac + byte2hex(b[ix]);
                if (ix + 1 < b.Length)
                {
                    mac = mac + ":";
                }
            }
            return mac;
        }

        private string byte2hex(byte b)
        {
            char[] table = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
			'A', 'B', 'C', 'D', 'E', 'F' };

            // Splits the byte into its high and low nibble and looks each one up in table; for
            // example, 0x3C gives 3 and 12, which becomes "3C".
            int hiByte = (b & 0xf0) >> 4;
            int loByte = b & 15;
            string r = "";

            r = r + table[hiByte];
            r = r + table[loByte];
            return r;
        }

    }
}
