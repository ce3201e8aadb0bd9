/*
 * Listens on a fixed address and port and accepts clients on a dedicated thread. Each client gets
 * its own thread that reads UTF-8 text and cuts it into messages by the configured delimiters.
 * Accepted clients live in one shared list that the reader threads, the broadcast methods and the
 * status properties all lock through _clientsLock. QueueMessage writes to every listed client and
 * drops those that fail. Start must run before Stop. Stop clears the running flag, stops the
 * listener, waits for the accept thread and closes all clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpServer : TcpBasis
    {
        /// <summary>
        /// Raised on each client's reader thread with the message text only; the sending client is
        /// not passed.
        /// </summary>
        public event Action<string> MessageReceived;
        /// <summary>
        /// Raised once per client written to, so one QueueMessage call can fire it several times.
        /// </summary>
        public event Action<string> MessageSent;
        private readonly IPAddress _ipAddress;
        private readonly int _port;
        private TcpListener _listener;
        private bool _isRunning;
        private Thread _serverThread;
        /// <summary>
        /// Shared by the accept thread, every client thread and the public members, and read or
        /// changed only under _clientsLock.
        /// </summary>
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly object _clientsLock = new object();

        /// <summary>
        /// Each client thread checks this about every 100 ms. With 10000, a fragment lacking its
        /// end delimiter followed by more than 10 s of silence is discarded.
        /// </summary>
        public int Timeout { get; set; } = 10000; // Timeout in milliseconds

        public TcpServer(string ipAddress, int port, List<(string StartDelimiter, string EndDelimiter)> delimiters) : base(delimiters)
        {
            // IPAddress.Parse throws on an invalid address string, so bad settings fail at
            // construction.
            _ipAddress = IPAddress.Parse(ipAddress);
            _port = port;
        }

        /// <summary>
        /// The listener must be running and _isRunning set before the accept thread starts, since
        /// that thread blocks on the listener and loops on the flag.
        /// </summary>
        public void Start()
        {
            _listener = new TcpListener(_ipAddress, _port);
            _listener.Start();
            _isRunning = true;
            _serverThread = new Thread(AcceptClients);
            _serverThread.Start();
        }

        /// <summary>
        /// Gets the number of connected Clients. 
        /// </summary>
        public int ConnectedClientsCount
        {
            get
            {
                // Reading the count also prunes dead clients from the list.
                lock (_clientsLock)
                {
                    // Remove clients who has no open connection.
                    _clients.RemoveAll(c => !IsClientConnected(c));

                    // Return number of openeded connection.
                    return _clients.Count;
                }
            }
        }

        /// <summary>
        /// A connected socket that polls readable but peeks 0 bytes was closed by the peer.
        /// Readable with data, or not readable at all, counts as connected. Peek leaves any data
        /// for the client thread.
        /// </summary>
        private bool IsClientConnected(TcpClient client)
        {
            try
            {
                if (client != null && client.Client != null && client.Client.Connected)
                {
                    // Execute Poll and Receive test to determine active connection state.
                    if (client.Client.Poll(0, SelectMode.SelectRead))
                    {
                        var buff = new byte[1];
                        if (client.Client.Receive(buff, SocketFlags.Peek) == 0)
                        {
                            // Connection was closed.
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
            return false;
        }

        public List<string> ConnectedClientsIPs
        {
            get
            {
                // Unlike ConnectedClientsCount, this does not prune, so dropped clients not yet
                // removed are still listed.
                lock (_clientsLock)
                {
                    // Create list of client IPs.
                    return _clients
                        .Select(c => ((IPEndPoint)c.Client.RemoteEndPoint).Address.ToString())
                        .ToList();
                }
            }
        }

        /// <summary>
        /// AcceptTcpClient blocks. Stop clears _isRunning before stopping the listener, so the
        /// SocketException that follows lets the loop exit on its next check. While the server is
        /// still running, a SocketException just restarts the wait.
        /// </summary>
        private void AcceptClients()
        {
            while (_isRunning)
            {
                try
                {
                    var client = _listener.AcceptTcpClient();
                    lock (_clientsLock)
                    {
                        // The client is listed before its thread starts, so broadcasts reach it at
                        // once.
                        _clients.Add(client);
                    }
                    var clientThread = new Thread(() => HandleClient(client));
                    clientThread.Start();
                }
                catch (SocketException)
                {
                    // Server is stopping
                }
            }
        }

        /// <summary>
        /// Checks DataAvailable and sleeps 100 ms when idle instead of blocking in Read, so
        /// _isRunning and the timeout are rechecked while the client is silent.
        /// </summary>
        private void HandleClient(TcpClient client)
        {
            var stream = client.GetStream();
            byte[] buffer = new byte[1024];
            StringBuilder receiveBuffer = new StringBuilder();
            DateTime lastReadTime = DateTime.UtcNow;

            try
            {
                while (_isRunning && client.Connected)
                {
                    if (stream.DataAvailable)
                    {
                        int bytesRead = stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead == 0)
                        {
                            // Client has closed connection
                            break;
                        }

                        lastReadTime = DateTime.UtcNow; // Update last read time
                        receiveBuffer.Append(Encoding.UTF8.GetString(buffer, 0, bytesRead));

                        // MessageParser gets the buffer, the delimiter pairs and a callback that
                        // raises MessageReceived.
                        MessageParser.ProcessDelimitedMessages(receiveBuffer, _delimiters, message => MessageReceived?.Invoke(message));
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }

                    // Check for timeout
                    if ( receiveBuffer.Length > 0)
                    {
                        TimeSpan elapsed = DateTime.UtcNow - lastReadTime;
                        if (elapsed.TotalMilliseconds > Timeout)
                        {
                            receiveBuffer.Clear();
                            lastReadTime = DateTime.UtcNow;
                        }
                    }
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                // However the loop ends, including by exception, the client is removed from the
                // list and closed.
                lock (_clientsLock)
                {
                    _clients.Remove(client);
                }
                client.Close();
            }
        }

        /// <summary>
        /// Broadcasts one message framed by the first delimiter pair, e.g. ("&lt;", "&gt;") turns
        /// "Hi" into "&lt;Hi&gt;". Returns true if at least one write succeeded. Returns false with
        /// no delimiters, no clients, or only failed writes.
        /// </summary>
        public bool QueueMessage(string message)
        {
            if(_delimiters.Count == 0)
            {                
                return false; // No delimiter
            }

            var (start, end) = _delimiters[0];
            byte[] dataToSend = Encoding.UTF8.GetBytes(start + message + end);
            bool wasSent = false;
            // Writes happen while the lock is held, so a slow client delays the other clients, the
            // reader threads' cleanup and the status properties.
            lock (_clientsLock)
            {
                if (_clients.Count == 0)
                {                    
                    return false; // No client
                }
                
                // Failed clients are removed after the loop, because removing from _clients inside
                // foreach would throw InvalidOperationException.
                var clientsToRemove = new List<TcpClient>();
                foreach (var client in _clients)
                {
                    try
                    {
                        if (client.Connected)
                        {
                            client.GetStream().Write(dataToSend, 0, dataToSend.Length);
                            MessageSent?.Invoke(message);
                            wasSent = true;
                        }
                        else
                        {
                            // Client is not connected. Mark for removal.
                            clientsToRemove.Add(client);
                        }
                    }
                    catch ( Exception)
                    {
                        // Read/write error. Mark for removal.
                        clientsToRemove.Add(client);
                    }
                }
                
                // Remove inactive clients.                
                foreach (var client in clientsToRemove)
                {
                    _clients.Remove(client);
                    client.Close();
                }
            }
                        
            return wasSent;            
        }

        /// <summary>
        /// Same broadcast without delimiter framing; the bytes go out as given and are reported as
        /// a HEX string.
        /// </summary>
        public bool QueueMessage(byte[] messageBytes)
        {
            bool wasSent = false;
            lock (_clientsLock)
            {
                if (_clients.Count == 0)
                {
                    return false; // No client
                }

                var clientsToRemove = new List<TcpClient>();
                foreach (var client in _clients)
                {
                    try
                    {
                        if (client.Connected)
                        {
                            client.GetStream().Write(messageBytes, 0, messageBytes.Length);
                            MessageSent?.Invoke("HEX: " + BitConverter.ToString(messageBytes).Replace("-", ""));
                            wasSent = true;
                        }
                        else
                        {
                            // Client is not connected. Mark for removal.
                            clientsToRemove.Add(client);
                        }
                    }
                    catch (Exception)
                    {
                        // Read/write error. Mark for removal.
                        clientsToRemove.Add(client);
                    }
                }

                // Remove inactive clients.                
                foreach (var client in clientsToRemove)
                {
                    _clients.Remove(client);
                    client.Close();
                }
            }

            return wasSent;
        }

        /// <summary>
        /// Stopping the listener unblocks AcceptClients, and Join waits for it so no client is
        /// added after the list is cleared. Client threads then stop on their next _isRunning check
        /// or on the closed client.
        /// </summary>
        public void Stop()
        {
            _isRunning = false;
            _listener.Stop();
            _serverThread.Join();

            lock (_clientsLock)
            {
                foreach (var client in _clients)
                {
                    client.Close();
                }
                _clients.Clear();
            }
        }

    }
}
