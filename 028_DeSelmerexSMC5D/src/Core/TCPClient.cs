/*
 * Maintains the TCP link to the controller. Init starts a background thread that keeps trying to
 * connect by IP or hostname until it succeeds. After connecting, the thread chooses the buffer
 * size and controller type and opens the stream. ReceiveData and SenData then move fixed-size
 * blocks over that stream, and Close stops the thread and drops the connection.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Buffer = De.Selmerex.SMC5D.Settings.LanSettings.Buffer;

namespace De.Selmerex.SMC5D.Core
{
    class TCPClient
    {
        public TCPClient(SMCSettings aSMCSettings)
        {
            mySMCSettings = aSMCSettings;
            myConnected = false;
        }

        public int ConnectPort
        {
            get
            {
                return mySMCSettings.Lan.Port;
            }
        }

        public string Hostname
        {
            get
            {
                return mySMCSettings.Lan.Hostname;
            }
        }

        /// <summary>
        /// Stores the Pic32LAN on every call, but starts the connect thread only when none exists
        /// and no connection is up.
        /// </summary>
        public void Init(Pic32LAN aPic32LAN)
        {
            myPic32LAN = aPic32LAN;

            if (myListenThread == null)
            {
                if (Connected == false)
                {
                    myListenThread = new Thread(ListenForClient);
                    myListenThread.IsBackground = true;
                    myListenThread.Name = "TCP Client";
                    myListenThread.Start();
                }
            }
        }

        /// <summary>
        /// Closing the stream first unblocks any pending read. The method then spins until the
        /// connect thread has stopped before clearing the connection state.
        /// </summary>
        public void Close()
        {
            if (myListenThread != null)
            {
                myCloseListenForClient = true;

                if (myClientStream != null)
                {
                    myClientStream.Close();
                    myClientStream.Dispose();
                }

                while (myListenThread.ThreadState != ThreadState.Stopped) ;

                myListenThread = null;
                myConnected = false;
            }
        }

        private void ListenForClient()
        {
            Basics.Pinger aPinger = new Basics.Pinger();

            // One TcpClient serves all connect attempts; Connected stays false until the loop
            // below ends.
            myTCPClient = new TcpClient();
            bool Accept = false;
            myCloseListenForClient = false;

            do
            {
                if (myCloseListenForClient == true)
                {
                    return;
                }

                // With an IP set, an attempt is made only after a successful ping. With the
                // literal "by Hostname", the ping result is ignored and the hostname is used.
                if ((aPinger.Ping(mySMCSettings.Lan.IP) == true) || (mySMCSettings.Lan.IP == "by Hostname"))
                {
                    try
                    {
                        if ((mySMCSettings.Lan.IP.Length > 0) && (mySMCSettings.Lan.IP != "by Hostname"))
                        {
                            myTCPClient.Connect(mySMCSettings.Lan.IP, mySMCSettings.Lan.Port);
                        }
                        else
                        {
                            myTCPClient.Connect(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port);
                        }

                        Thread.Sleep(10);

                        if (myTCPClient.Connected)
                        {
                            // Looks up the operating system's entry for this exact local and
                            // remote endpoint pair to read its TCP state.
                            TcpConnectionInformation TCPInfoObj = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().SingleOrDefault(x =>
                                    x.LocalEndPoint.Equals(myTCPClient.Client.LocalEndPoint) && x.RemoteEndPoint.Equals(myTCPClient.Client.RemoteEndPoint)
                            );

                            Thread.Sleep(100);

                            if (TCPInfoObj.State == TcpState.CloseWait)
                            {
                                // If the peer has already closed its side, the loop ends with the
                                // CloseWait flag set and no stream opened.
                                CloseWait = true;
                                Accept = true;
                                break;
                            }
                            // A loopback IP (the emulator, checked first so no ARP request is made)
                            // or a MAC prefix of 00-60-37 selects the 512-byte buffer and the
                            // SMC5D_M4 type; anything else selects 64 bytes and SMC5D_P32.
                            if ((mySMCSettings.Lan.IP.IndexOf("127.0.0.") != -1) || ((aPinger.RequestMACAddress(TCPInfoObj.RemoteEndPoint.Address.ToString()).IndexOf("00-60-37")) == 0))
                            {
                                //MAC Address is Microchip
                                myBuffer = Buffer.Size512;
                                myPic32LAN.SMCType = Settings.SMC.SMC5D_M4;
                            }
                            else
                            {
                                myBuffer = Buffer.Size64;
                                myPic32LAN.SMCType = Settings.SMC.SMC5D_P32;
                            }
                            // SecurityTime is divided by 10 to get seconds and turned into
                            // milliseconds; for example, 50 gives a 5000 ms timeout.
                            myTCPClient.SendTimeout = (int)((mySMCSettings.SecurityTime / 10f) * 1000f);
                            myTCPClient.ReceiveTimeout = (int)((mySMCSettings.SecurityTime / 10f) * 1000f);
                            myTCPClient.SendBufferSize = (int)myBuffer;
                            myTCPClient.ReceiveBufferSize = (int)myBuffer;
                            myClientStream = myTCPClient.GetStream();

                            Accept = true;
                        }
                    }
                    catch (Exception aEx)
                    {
                        // Any failure while connecting is logged, and the next attempt waits
                        // TryConnectInterval milliseconds.
                        Console.WriteLine("Error " + aEx.Message + " " + aEx.InnerException);
                        Thread.Sleep(mySMCSettings.Lan.TryConnectInterval);
                    }
                }
                else
                {
                    Thread.Sleep(mySMCSettings.Lan.TryConnectInterval);
                }
            } while (Accept == false);

            myConnected = Accept;
        }

        /// <summary>
        /// Always reads false when the settings allow a next client; otherwise it reports the
        /// stored flag.
        /// </summary>
        public bool CloseWait
        {
            get
            {
                if (mySMCSettings.Lan.AllowNextClient)
                {
                    return false;
                }

                return myServerCloseWait;
            }
            protected set
            {
                myServerCloseWait = value;
            }
        }

        public bool Connected
        {
            get
            {
                if (myTCPClient == null)
                {
                    return false;
                }

                return myConnected;
            }
        }

        /// <summary>
        /// Returns exactly one buffer-sized block, or null if there is no stream, the connection
        /// has dropped, or an error occurred.
        /// </summary>
        public byte[] ReceiveData()
        {
            if (myClientStream != null)
            {
                if (myTCPClient.Connected == false)
                {
                    Close();
                    return null;
                }
            }

            if (myClientStream != null)
            {
                try
                {
                    byte[] bytes = new byte[(int)myBuffer];

                    int read = 0;
                    int wait = bytes.Length;
                    int bytesOffset = 0;

                    do
                    {
                        // Partial reads are accumulated: with 512 bytes and a first read of 200,
                        // the next read asks for 312 bytes at offset 200, and the loop ends once a
                        // read fills the remainder.
                        wait -= read;
                        bytesOffset += read;

                        read = myClientStream.Read(bytes, bytesOffset, wait);
                        if ((read < wait) && (read > 0))
                        {
                            Console.WriteLine("Client data " + read + " received. More data needed.");
                        }
                    } while ((read < wait) && (read > 0));

                    // A zero-byte read means the peer closed the connection; any bytes received
                    // before that are discarded.
                    if (read == 0)
                    {
                        myTCPClient.Close();
                        return null;
                    }
                    else
                    {
                        return bytes;
                    }
                }
                catch
                {
                    Close();
                }
            }

            return null;
        }

        public void SenData(byte[] aData)
        {
            if ((myTCPClient != null) && (myConnected == true))
            {
                if ((aData != null) && (aData.Length > 0) && (myClientStream != null))
                {
                    myClientStream.Write(aData, 0, aData.Length);
                    myClientStream.Flush();
                    return;
                }
            }

            // Throws whenever there is no connection or stream, or the data is null or empty.
            throw new SMCException(SMCStatus.NotFound);
        }

        /// <summary>
        /// Unlike the overload above, this one silently does nothing when it cannot send.
        /// </summary>
        public void SenData(byte[] aData, int aOffset, int aSize)
        {
            if ((myTCPClient != null) && (myConnected == true))
            {
                if ((aData != null) && (aData.Length > 0) && (myClientStream != null))
                {
                    myClientStream.Write(aData, aOffset, aSize);
                    myClientStream.Flush();
                }
            }
        }

        SMCSettings mySMCSettings;
        Buffer myBuffer;

        Thread myListenThread;

        Pic32LAN myPic32LAN;

        bool myConnected;
        TcpClient myTCPClient;
        bool myCloseListenForClient;
        bool myServerCloseWait;

        NetworkStream myClientStream;
    }
}
