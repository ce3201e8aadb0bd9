/*
 * Accepts any number of TCP clients on one address and port and exchanges delimiter-framed UTF-8
 * text with them. Start launches AcceptClients on its own thread. Each accepted client is added to
 * _clients and gets a HandleClient thread that parses incoming text and raises MessageReceived.
 * QueueMessage writes one framed message to every connected client. _clients is shared by the
 * accept thread, all client threads and callers, so every access goes through _clientsLock; Stop
 * must follow Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpServer : TcpBasis // für mehrere Clients gleichzeitig
    {
        private readonly IPAddress _ipAddress;
        private readonly int _port;
        private TcpListener _listener;
        private bool _isRunning;
        private System.Threading.Thread _serverThread;

        public event Action<string> MessageReceived;
        public event Action<string> MessageSent;

        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly object _clientsLock = new object();

        public int Timeout { get; set; } = 10000; // Default timeout of 10 seconds


        public TcpServer(string ipAddress, int port, List<(string start, string end)> delimiters) : base(delimiters)
        {
            // IPAddress.Parse throws for text that is not an IP address, so a bad setting fails
            // here rather than in Start.
            _ipAddress = IPAddress.Parse(ipAddress);
            _port = port;
        }

        public void Start()
        {
            _listener = new TcpListener(_ipAddress, _port);
            _listener.Start();
            _isRunning = true;
            _serverThread = new System.Threading.Thread(AcceptClients);
            _serverThread.Start();
        }

        /// <summary>
        /// Reading the count also prunes connections that IsClientConnected reports as gone.
        /// </summary>
        public int ConnectedClientsCount 
        {
            get
            {
                lock (_clientsLock)
                {
                    _clients.RemoveAll(c => !IsClientConnected(c));

                    return _clients.Count();
                }
            }
            // kein set, direkt!!
        }
        private bool IsClientConnected(TcpClient client)
        {
            try
            {
                if (client != null && client.Client != null && client.Client.Connected)
                {
                    // Poll returns true when data is waiting or the peer has closed. Peeking one
                    // byte tells the two apart without consuming data, since 0 bytes means closed.
                    if (client.Client.Poll(0, SelectMode.SelectRead))
                    {
                        return (client.Client.Receive(new byte[1], SocketFlags.Peek) != 0);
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
                lock (_clientsLock)
                {
                    // Lists addresses without ports, so two connections from one host give the
                    // same entry twice; unlike the count, this does not prune.
                    return _clients.Select(c => ((IPEndPoint)c.Client.RemoteEndPoint).Address.ToString()).ToList();
                }
            }
        }

        private void AcceptClients()
        {
            while (_isRunning)
            {
                try
                {
                    // Blocks until a client connects. Stop's _listener.Stop makes this throw
                    // SocketException, after which the loop sees _isRunning as false.
                    var client = _listener.AcceptTcpClient();
                    lock (_clientsLock)
                    {
                        // The client is listed before its thread starts, so QueueMessage reaches
                        // it right away.
                        _clients.Add(client);
                    }
                    var clientThread = new System.Threading.Thread(() => HandleClient(client));
                    clientThread.Start();
                }
                catch (SocketException)
                {
                    // Listener may be stopped
                }
            }
        }
        private void HandleClient(TcpClient client)
        {
            var stream = client.GetStream();
            byte[] buffer = new byte[1024];
            var messageBuffer = new StringBuilder();
            DateTime lastDataReceivedTime = DateTime.UtcNow;

            try
            {
                while (_isRunning && client.Connected)
                {
                    if (stream.DataAvailable)
                    {
                        int bytesRead = stream.Read(buffer, 0, buffer.Length);
                        // Zero bytes means the client closed its side.
                        if (bytesRead == 0) break;

                        lastDataReceivedTime = DateTime.UtcNow;

                        messageBuffer.Append(Encoding.UTF8.GetString(buffer, 0, bytesRead));

                        // Each client has its own buffer and timeout. MessageReceived carries only
                        // the text, runs on that client's thread and may run for several clients
                        // at once.
                        MessageParser.ProcessDelimitedMessages( messageBuffer, _delimiters, (aMsg) => { MessageReceived?.Invoke(aMsg); });

                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100); // Reduce CPU load
                    }

                    // Timeout logic
                    if (messageBuffer.Length > 0)
                    {
                        if ((DateTime.UtcNow - lastDataReceivedTime).TotalMilliseconds > Timeout)
                        {
                            messageBuffer.Clear();
                            lastDataReceivedTime = DateTime.UtcNow;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (_clientsLock)
                {
                    // Whatever ends the loop, the client is unlisted and closed here.
                    _clients.Remove(client);
                }
                client.Close();
            }
        }

        /// <summary>
        /// Sends at once on the calling thread rather than queuing; with three connected clients,
        /// MessageSent fires three times.
        /// </summary>
        public void QueueMessage(string message)
        {
            // The list is empty only if an empty list was passed to the constructor, since null
            // becomes the default pair.
            if (_delimiters.Count == 0) // Check if the list has elements
                return;

            // Access using explicit property names
            var delimiter = _delimiters[0];
            string start = delimiter.start;
            string end = delimiter.end;

            byte[] data = Encoding.UTF8.GetBytes(start + message + end);
            lock (_clientsLock)
            {
                var disconnectedClients = new List<TcpClient>();
                foreach (var client in _clients)
                {
                    try
                    {
                        if (client.Connected)
                        {
                            client.GetStream().Write(data, 0, data.Length);
                            MessageSent?.Invoke(message);
                        }
                        else
                        {
                            disconnectedClients.Add(client);
                        }
                    }
                    catch (Exception)
                    {
                        disconnectedClients.Add(client);
                    }
                }

                // Remove disconnected clients
                foreach (var client in disconnectedClients)
                {
                    // Removed after the loop, because changing _clients during foreach would throw
                    // InvalidOperationException.
                    _clients.Remove(client);
                    client.Close();
                }
            }
        }


        public void Stop()
        {
            _isRunning = false;
            // Stopping the listener unblocks AcceptTcpClient so the Join below can return. Closing
            // each client then ends its HandleClient loop, whose cleanup finds it already gone
            // from the cleared list.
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
