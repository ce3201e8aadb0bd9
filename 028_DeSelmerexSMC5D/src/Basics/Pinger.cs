using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;


namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Find the IP-Adress from the SMC Controller
    /// </summary>
    public class Pinger
    {
        /// <summary>
        /// Scans the network with start ip address
        /// </summary>
        /// <param name="aStartIP">IP start, f.e. 192.168.200.100 | works in background</param>
        /// <returns>IP Device List</returns>
        public List<IPDevice> PingAll(string aStartIP)
        {
            // Results are collected in myList, which the IPDevices property exposes. The local
            // list that is returned stays empty.
            myList.Clear();
            mySubIPNumber = 0;
            List<IPDevice> list = new List<IPDevice>();

            string[] ips = aStartIP.Split(new char[] { '.' });

            if (ips.Length < 4) return list;

            String ip = ips[0] + "." + ips[1] + "." + ips[2] + ".";

            // Scanning starts at the given last octet and runs to 255. A non-numeric octet makes
            // int.Parse throw.
            for (int i = int.Parse(ips[3]); i < 256; i++)
            {
                // The abort flag is reset when it is seen, so the next scan runs normally.
                if (myAbort == true)
                {
                    myAbort = false;
                    return list;
                }

                // This is published through the IP property for progress display while the scan
                // runs.
                myIPNumber = ip + i.ToString();

                if (Ping(ip + i.ToString()) == true)
                {
                    IPDevice aIP = new IPDevice();

                    aIP.IP = ip + i.ToString();
                    aIP.MAC = RequestMACAddress(aIP.IP);

                    // A failed reverse lookup is ignored, and HostName stays empty.
                    try
                    {
                        IPHostEntry hostEntry = Dns.GetHostEntry(aIP.IP);

                        if (hostEntry != null)
                            aIP.HostName = hostEntry.HostName.Trim();

                    }
                    catch
                    {
                    }

                    myList.Add(aIP);
                }

                mySubIPNumber++;

            }


            return list;
        }

        /// <summary>
        /// Scans the network automatic
        /// </summary>
        /// <returns>IP Device List</returns>
        public List<IPDevice> PingAll()
        {
            myList.Clear();
            mySubIPNumber = 0;
            List<IPDevice> list = new List<IPDevice>();

            // This uses the first address of the local host, which may be an IPv6 address. In that
            // case the split on '.' does not give four parts.
            string[] ips = GetHostIP().Split(new char[] { '.' });
            String ip = ips[0] + "." + ips[1] + "." + ips[2] + ".";

            // The automatic scan covers the whole last octet from 0 to 255 of the host's /24.
            for (int i = 0; i < 256; i++)
            {
                if (myAbort == true)
                {
                    myAbort = false;
                    return list;
                }

                myIPNumber = ip + i.ToString();

                if (Ping(ip + i.ToString()) == true)
                {
                    IPDevice aIP = new IPDevice();

                    aIP.IP = ip + i.ToString();
                    aIP.MAC = RequestMACAddress(aIP.IP);
                   
                    try
                    {
                        IPHostEntry hostEntry = Dns.GetHostByAddress(aIP.IP);
                        aIP.HostName = hostEntry.HostName.Trim();

                    }
                    catch
                    {

                    }

                    myList.Add(aIP);
                }

                // SubIP counts the addresses tried, not the addresses found.
                mySubIPNumber++;
            }

           
            return list;
        }

        /// <summary>
        /// Aborts pinging for all Devices in the subnetmask
        /// </summary>
        public void PingAllAbort()
        {
            myAbort = true;
        }


        /// <summary>
        /// List of found IP adresses
        /// </summary>
        public List<IPDevice> IPDevices
        {
            get { return myList; }
        }


        /// <summary>
        /// subip number is scanning at the moment while PingAll
        /// </summary>
        public int SubIP
        {
            get { return mySubIPNumber; }
        }

        /// <summary>
        /// last ip number from ipaddress wer scanned
        /// </summary>
        public string IP
        {
            get { return myIPNumber; }
        }

        /// <summary>
        /// PIng the IP adress
        /// </summary>
        /// <param name="aIP">Ip address, f.e. 192.168.200.100</param>
        /// <returns>True if Target is active otherwise false</returns>
        public Boolean Ping(string aIP)
        {
            Ping p1 = new Ping();
            PingOptions opt = new PingOptions();

            // Input that is not valid dotted IPv4 returns false without sending any packet.
            if (IsIP(aIP) == false) return false;

            //... Settings

            opt.DontFragment = true;

            //... Data to Send
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buf = Encoding.ASCII.GetBytes(data);

            //... Longest time to wait for a reply (TimeOut)
            int timeout = 100;

            //... Sending Ping (operation)
            try
            {
                PingReply reply = p1.Send(aIP, timeout, buf, opt);

                //... Checking Results of Operation
                if (reply.Status == IPStatus.Success) return true;
            }
            catch
            { }

            return false;
      }

        /// <summary>
        /// Request the MAC-Adress
        /// </summary>
        /// <param name="IP">ip adress</param>
        /// <returns>MAC Adress f.e 02-00-05-56-... </returns>
        public string RequestMACAddress(string IP)
        {

            // IPAddress.Address is in network byte order, which is the form SendARP expects for
            // the destination.
            IPAddress ip = IPAddress.Parse(IP);
            byte[] macAddr = new byte[6];
            int len = macAddr.Length;

            // The return code is ignored. len is updated to the number of MAC bytes actually
            // returned, so a failure may give a short or empty string.
            SendARP((int)ip.Address, 0, macAddr, ref len);

            // This produces a dash-separated MAC, which matches C_MacPartSMC5dM4 but not the
            // colon-form P32 prefixes.
            return BitConverter.ToString(macAddr, 0, len);
        }

        /// <summary>
        /// Get My Host IP Number
        /// </summary>
        public static String GetHostIP()
        {
            return Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
        }

        /// <summary>
        /// get all start ip adreses from the Interwork
        /// </summary>
        /// <returns>start ip adresses like xxx.yyy.zzz.001  | xxx.yyy.zzz is one ip adress each</returns>
        public static List<string> GetInterNetworkStartIPs()
        {
            List<string> aStartIPList = new List<string>();

            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ipinfo in n.GetIPProperties().UnicastAddresses)
                {
                    if (ipinfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string[] ips = ipinfo.Address.ToString().Split(new char[] { '.' });
                        // Each IPv4 address is reduced to its /24 network with .1 as the starting
                        // host. Duplicates are not removed.
                        aStartIPList.Add( ips[0] + "." + ips[1] + "." + ips[2] + ".1");
                    }
                }
            }

            return aStartIPList;
        }

        /// <summary>
        /// Check the IP is Valid
        /// </summary>
        /// <param name="IP">IP Adress</param>
        /// <returns>True, is a Valid IP Adress, false no IP Adress</returns>
        public static Boolean IsIP(string IP)
        {
            return Regex.IsMatch(IP, @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
        }


        [DllImport("iphlpapi.dll", EntryPoint = "SendARP")]
        static extern int SendARP(Int32 DestIP, Int32 SrcIP, [Out] byte[] pMacAddr, ref int PhyAddrLen);

        List<IPDevice> myList = new List<IPDevice>();
        string myIPNumber = "";
        /// <summary>
        /// This is read and written from different threads when PingAllAbort is called during a
        /// scan.
        /// </summary>
        bool myAbort;
        int mySubIPNumber;


    }
}
