/*
 * Sends datagrams to a fixed remote endpoint and receives them on a local port. Init, which
 * SenData calls on first use, creates the send client and starts a background thread. That thread
 * binds the local port and keeps overwriting myReceiveBytes with each datagram it receives.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace De.Selmerex.SMC5D.Core
{
    class Udp
    {
        public Udp(string aIP, int aConnectPort, int alocalPort)
        {
            myIP = aIP;
            myConnectPort = aConnectPort;
            mylocalPort = alocalPort;
        }

        public void Init()
        {
            // Calling Init again first stops any running receive thread, so it does not leave two
            // listeners behind.
            Close();

            myRemoteEndPoint = new IPEndPoint(IPAddress.Parse(myIP), myConnectPort);

            mySendClient = new UdpClient();

            myReceiveRun = true;

            myReceiveThread = new Thread(ReceiveThreadData);
            myReceiveThread.IsBackground = true;
            myReceiveThread.Start();

            myInited = true;
        }

        public void Close()
        {
            myReceiveRun = false;

            if (myReceiveThread != null)
            {
                // Closing the receive client interrupts the blocking Receive; because myReceiveRun
                // is already false, the loop then exits and the spin-wait ends.
                myReceiveClient.Close();
                while (myReceiveThread.ThreadState != ThreadState.Stopped) ;
            }
        }

        private void ReceiveThreadData()
        {
            myReceiveClient = new UdpClient(mylocalPort);

            IPEndPoint RemoteIpEndPoint;

            while (myReceiveRun == true)
            {
                try
                {
                    RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, mylocalPort);

                    myReceiveBytes = myReceiveClient.Receive(ref RemoteIpEndPoint);
                }
                catch (Exception aEx)
                {
                    // Receive errors are logged and the loop continues while myReceiveRun is true.
                    Console.WriteLine(aEx.ToString());
                }
            }
        }

        /// <summary>
        /// Returns the most recent datagram, or null before any has arrived; the same array is
        /// returned again until a new datagram replaces it.
        /// </summary>
        public byte[] ReceiveData()
        {
            return myReceiveBytes;
        }

        public void SenData(string aText)
        {
            // An empty string sends nothing; other text is sent as UTF-8.
            if (aText != "")
            {
                Byte[] senddata = Encoding.UTF8.GetBytes(aText);
                SenData(senddata);
            }
        }

        public void SenData(byte[] aData)
        {
            if (myInited == false)
            {
                Init();
            }

            try
            {
                if ((aData != null) && (aData.Length > 0))
                {
                    mySendClient.Send(aData, aData.Length, myRemoteEndPoint);
                }
            }
            catch (Exception aEx)
            {
                Console.WriteLine(aEx.ToString());
            }
        }

        private int mylocalPort;
        private string myIP;
        private int myConnectPort;

        private UdpClient mySendClient;

        private UdpClient myReceiveClient;
        private IPEndPoint myRemoteEndPoint;
        private bool myInited;

        private byte[] myReceiveBytes;
        private Thread myReceiveThread;
        private bool myReceiveRun;
    }
}
