/*
 * Converts between address strings and a UInt32 built from the parsed address bytes in
 * BitConverter's machine byte order.
 */
using System;
using System.Net;
using System.Text;

namespace De.Selmerex.SMC5D.Basics
{
    public class IP
    {
        public static UInt32 ToUInt( String addr )
        {
            try
            {
                return BitConverter.ToUInt32( IPAddress.Parse( addr ).GetAddressBytes(), 0 );
            }
            catch
            {
                // Null or unparsable text gives 0.
                return 0;
            }
        }

        public static String ToAddress( UInt32 address )
        {
            return new IPAddress( BitConverter.GetBytes( address ) ).ToString();
        }
    }
}
