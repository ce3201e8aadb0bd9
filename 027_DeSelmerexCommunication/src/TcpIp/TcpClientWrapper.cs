/*
 * Connects to one TCP server, sends text framed with the first delimiter pair and receives framed
 * replies on a dedicated thread. Connect or ConnectAsync opens the socket, sets _stream and starts
 * ReceiveMessages. That loop polls the stream, decodes UTF-8 chunks into a buffer and lets
 * MessageParser raise MessageReceived with this wrapper as sender. The send methods need _stream,
 * so they must follow a connect. Disconnect clears _isRunning, waits for the receive thread, then
 * closes the stream and the client.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading.Tasks;
using System;
using System.Text;
using System.Linq;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpClientWrapper : TcpBasis, IDisposable
    {
        private readonly string _serverIpAddress;
        private readonly int _port;
        private TcpClient _client;
        private NetworkStream _stream;
        private System.Threading.Thread _receiveThread;
        /// <summary>
        /// Written by connect and disconnect, and read by the receive loop once per iteration.
        /// </summary>
        private bool _isRunning;

        public event Action<string, object> MessageReceived; // msg, from
        public event Action<string> MessageSent;

        private readonly object _lock = new object();
        /// <summary>
        /// Allows only one SendMessageAsync write at a time, so two concurrent sends cannot mix
        /// their bytes; SendMessage does not wait on it.
        /// </summary>
        private System.Threading.SemaphoreSlim _sendSemaphore = new System.Threading.SemaphoreSlim(1, 1);
        /// <summary>
        /// Milliseconds an incomplete message may stay buffered without new bytes before it is
        /// discarded.
        /// </summary>
        public int Timeout { get; set; } = 10000;

        /// <summary>
        /// Delimiters example for start and end: "[&lt;start&gt;&lt;/start&gt;], [&lt;end&gt;&lt;/end&gt;];..."
        /// </summary>
        public TcpClientWrapper(string serverIpAddress, int port, List<(string start, string end)> delimiters) : base(delimiters)
        {
            _serverIpAddress = serverIpAddress;
            _port = port;
        }

        /// <summary>
        /// Blocks until connected; if the connection fails, the exception leaves this method with
        /// _isRunning still false.
        /// </summary>
        public void Connect()
        {
            _client = new TcpClient();
            _client.Connect(_serverIpAddress, _port);
            _stream = _client.GetStream();
            _isRunning = true;
            _receiveThread = new System.Threading.Thread(ReceiveMessages);
            _receiveThread.Start();
        }

        public string ServerIpAddress
        {
            get { return _serverIpAddress; }
            // kein set, direkt!!
        }

        public int Port
        {
            get { return _port; }
            // kein set, direkt!!
        }

        /// <summary>
        /// Connect asynchronously.
        /// IMPORTANT: If autoconnect is used it MUST be used VIA Task(()=&lt;{ .. .ConnectAsync();...});
        /// OTHERWISE the SYNCHRONIZED program flow will BLOCK if server is not available!!
        /// </summary>
        public async Task<bool> ConnectAsync()
        {
            // The check and the set happen under the lock, so while one connect is pending,
            // another call returns false instead of opening a second socket.
            lock (_lock)
            {
                if (_isRunning)
                {
                    return false; // Already running
                }
                _isRunning = true;
            }
            _client = new TcpClient();
            try
            {
                await _client.ConnectAsync(_serverIpAddress, _port);
                _stream = _client.GetStream();
                _receiveThread = new System.Threading.Thread(ReceiveMessages);
                _receiveThread.Start();
                return true; // Success
            }
            catch (Exception)
            {
                // Clearing the flag lets a later call retry.
                _isRunning = false; // Mark as not running on failure
                return false; // Failure
            }
        }

        /// <summary>
        /// With the default pair ('', '&lt;EOF&gt;'), 'hi' is sent as the UTF-8 bytes of
        /// 'hi&lt;EOF&gt;'. Before a connect, nothing is sent and no event is raised.
        /// </summary>
        public void SendMessage(string message)
        {
            if (_stream != null)
            {
                var d = _delimiters[0];
                string start = d.start;
                string end = d.end;

                byte[] data = System.Text.Encoding.UTF8.GetBytes(start + message + end);
                _stream.Write(data, 0, data.Length);
                _stream.Flush(); // Ensure the message is sent immediately
                MessageSent?.Invoke(message); // Trigger event

            }
        }

        /// <summary>
        /// Unlike SendMessage, this raises no MessageSent event.
        /// </summary>
        public async Task SendMessageAsync(string message)
        {
            await _sendSemaphore.WaitAsync();
            try
            {
                var delim = _delimiters[0];
                string start = delim.start;
                string end = delim.end;

                byte[] data = System.Text.Encoding.UTF8.GetBytes(start + message + end);
                await _stream.WriteAsync(data, 0, data.Length);
                await _stream.FlushAsync();
            }
            finally
            {
                _sendSemaphore.Release();
            }
        }

        private void ReceiveMessages()
        {
            byte[] buffer = new byte[1024];
            var messageBuffer = new StringBuilder();
            DateTime lastDataReceivedTime = DateTime.UtcNow;
            // Any exception, such as the stream being closed under the loop, ends the receive
            // thread silently.
            try
            {
                while (_isRunning)
                {
                    // Reading only when data is available keeps Read from blocking, so when idle
                    // the loop sees a cleared _isRunning within about 100 ms.
                    if (_stream.DataAvailable)
                    {
                        int bytesRead = _stream.Read(buffer, 0, buffer.Length);
                        if (bytesRead > 0)
                        {
                            lastDataReceivedTime = DateTime.UtcNow;
                            messageBuffer.Append(System.Text.Encoding.UTF8.GetString(buffer, 0, bytesRead));
                            // The parser leaves an incomplete tail in messageBuffer for the next
                            // chunk; MessageReceived handlers run on this receive thread.
                            MessageParser.ProcessDelimitedMessages(messageBuffer, _delimiters, (aMsg) => { MessageReceived?.Invoke(aMsg, this); });
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100); // Reduce CPU load
                    }
                    // Timeout logic
                    if (messageBuffer.Length > 0)
                    {
                        // With Timeout 10000, a buffered 'abc' that still lacks its end delimiter
                        // is dropped once no bytes have arrived for over 10 s.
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
        }

        /// <summary>
        /// Must not be called from a MessageReceived handler, because that handler runs on the
        /// receive thread and Join would wait for the calling thread itself.
        /// </summary>
        public void Disconnect()
        {
            _isRunning = false;
            if (_receiveThread != null && _receiveThread.IsAlive)
            {
                _receiveThread.Join(); // Wait for the thread to finish
            }
            _stream?.Close();
            _client?.Close();
        }

        public void Dispose()
        {
            Disconnect();
            _stream?.Dispose();
            _client?.Dispose();
        }
    }
}
