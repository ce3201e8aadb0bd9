/*
 * Connects as a client to one server and runs a background receive loop that parses according to
 * the mode. In Modbus TCP mode, frames are read by the header's length field and parsed by
 * function code. In every other mode, incoming bytes are buffered as text and split by the
 * delimiters given to the base class. Connect or ConnectAsync must run before any send, because
 * they create the stream that the sends and the loop share. Sends return false instead of
 * throwing, and every received item is raised through MessageReceived with this instance as
 * sender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace De.Selmerex.Communication.TcpIp
{
    public class TcpClientWrapper : TcpBasis, IDisposable
    {
        /// <summary>
        /// The first argument is a decoded text message in the text modes. In Modbus mode it is a
        /// parsed response object, or the raw body bytes for unknown function codes. The second
        /// argument is this wrapper.
        /// </summary>
        public event Action<object, object> MessageReceived;
        /// <summary>
        /// Gets the unwrapped string for text sends, a "HEX: " string for byte sends, and the raw
        /// request array for Modbus requests.
        /// </summary>
        public event Action<object> MessageSent;

        private readonly string _serverIpAddress;
        private readonly int _port;
        private readonly TcpClientMode _mode;
        private readonly object _lock = new object();
        /// <summary>
        /// Checked in the text receive loop after each read: once the time since the last read
        /// exceeds this, buffered partial text is dropped.
        /// </summary>
        public int Timeout { get; set; } = 10000; // Timeout in Millisekunden
        private TcpClient _client;
        private long _uid;
        private NetworkStream _stream;
        private bool _isRunning;
        private CancellationTokenSource _ctsReceive;

        /// <summary>
        /// Serializes both SendMessageAsync overloads so their writes do not interleave. Modbus
        /// requests use the separate lock below and are not ordered against these sends.
        /// </summary>
        private readonly SemaphoreSlim _sendSemaphore = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim _modbusRequestLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Stores the settings only; no connection exists until Connect or ConnectAsync runs.
        /// </summary>
        public TcpClientWrapper(string serverIpAddress, int port, List<(string StartDelimiter, string EndDelimiter)> delimiters, TcpClientMode mode, long uid) : base(delimiters)
        {
            _serverIpAddress = serverIpAddress;
            _port = port;
            _mode = mode;
            _uid = uid;
        }

        public string ServerIpAddress => _serverIpAddress;
        public int Port => _port;
        public long Uid => _uid;

        public void Connect()
        {
            // NoDelay turns off Nagle batching, so short frames go out at once.
            _client = new TcpClient { NoDelay = true };
            // Blocking connect. Failures throw to the caller, and unlike ConnectAsync this method
            // does not check _isRunning first.
            _client.Connect(_serverIpAddress, _port);
            _stream = _client.GetStream();
            _isRunning = true;
            _ctsReceive = new CancellationTokenSource();
            // The receive loop runs fire-and-forget on the thread pool, bound to the token of this
            // connection's CancellationTokenSource.
            Task.Run(() => ReceiveLoopAsync(_ctsReceive.Token));
        }

        public async Task<bool> ConnectAsync()
        {
            // Checking and setting the flag under _lock keeps two concurrent calls from both
            // connecting; the second call returns false.
            lock (_lock)
            {
                if (_isRunning) return false;
                _isRunning = true;
            }

            _client = new TcpClient { NoDelay = true };
            try
            {
                await _client.ConnectAsync(_serverIpAddress, _port);
                _stream = _client.GetStream();
                _ctsReceive = new CancellationTokenSource();
                _ = Task.Run(() => ReceiveLoopAsync(_ctsReceive.Token));
                return true;
            }
            catch (Exception)
            {
                // Resetting the flag lets a later ConnectAsync try again.
                _isRunning = false;
                return false;
            }
        }

        public async Task<bool> SendMessageAsync(string message)
        {
            await _sendSemaphore.WaitAsync();
            try
            {
                if (_stream == null || !_client.Connected)
                {
                    return false;
                }

                // Only the first delimiter pair frames outgoing text. With an empty delimiter list
                // the indexer throws, and the catch turns that into false. Example: start "<", end
                // ">" and message "A" send the UTF-8 bytes of "<A>".
                var (start, end) = _delimiters[0];
                byte[] dataToSend = Encoding.UTF8.GetBytes(start + message + end);
                await _stream.WriteAsync(dataToSend, 0, dataToSend.Length);
                MessageSent?.Invoke(message);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Released in finally, so a failed write cannot leave later sends waiting.
                _sendSemaphore.Release();
            }
        }

        public async Task<bool> SendMessageAsync(byte[] message)
        {
            await _sendSemaphore.WaitAsync();
            try
            {
                if (_stream == null || !_client.Connected)
                {
                    return false;
                }

                await _stream.WriteAsync(message, 0, message.Length);
                // Example: the bytes 0x01 0xAB are reported as "HEX: 01AB".
                MessageSent?.Invoke("HEX: " + BitConverter.ToString(message).Replace("-", ""));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                _sendSemaphore.Release();
            }
        }

        /// <summary>
        /// Writes a prepared Modbus frame without delimiters. Replies arrive through the receive
        /// loop; the return value only says whether the write succeeded.
        /// </summary>
        public async Task<bool> SendModbusRequestAsync(byte[] request)
        {
            await _modbusRequestLock.WaitAsync();
            try
            {
                if (_stream == null || !_client.Connected)
                {
                    return false;
                }

                await _stream.WriteAsync(request, 0, request.Length);
                MessageSent?.Invoke(request);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                _modbusRequestLock.Release();
            }
        }

        /// <summary>
        /// DelimitedText, S7PLC and ListenOnly all take the text path. Any exception, including
        /// IOException from ReadExactAsync, ends the loop without raising an event.
        /// </summary>
        private async Task ReceiveLoopAsync(CancellationToken token)
        {
            try
            {
                if (_mode == TcpClientMode.ModbusTcp)
                {
                    await ReceiveModbusMessagesAsync(token);
                }
                else // DelimitedText oder S7PLC
                {
                    await ReceiveTextMessagesAsync(token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
        }

        private async Task ReceiveTextMessagesAsync(CancellationToken token)
        {
            // Chunks of up to 1024 bytes are decoded as UTF-8 and appended to one builder, which
            // keeps any unfinished message across reads.
            byte[] buffer = new byte[1024];
            StringBuilder responseBuilder = new StringBuilder();
            DateTime lastReadTime = DateTime.UtcNow;

            while (!token.IsCancellationRequested)
            {
                // A read of 0 bytes means the server closed the connection.
                int bytesRead = await _stream.ReadAsync(buffer, 0, buffer.Length, token);
                if (bytesRead > 0)
                {
                    lastReadTime = DateTime.UtcNow;
                    responseBuilder.Append(Encoding.UTF8.GetString(buffer, 0, bytesRead));
                    // MessageParser gets the whole builder, the delimiter pairs, and a callback
                    // that raises MessageReceived with this wrapper as sender.
                    MessageParser.ProcessDelimitedMessages(responseBuilder, _delimiters, message => MessageReceived?.Invoke(message,this));
                }
                else
                {
                    // Server has closed the connection
                    break;
                }

                // Check for timeout
                if (responseBuilder.Length > 0)
                {
                    TimeSpan elapsed = DateTime.UtcNow - lastReadTime;
                    if (elapsed.TotalMilliseconds > Timeout)
                    {
                        responseBuilder.Clear();
                        lastReadTime = DateTime.UtcNow;
                    }
                }
            }
        }

        /// <summary>
        /// Each iteration reads one Modbus TCP frame: the 7-byte MBAP header (transaction id,
        /// protocol id, length, unit id), then the body.
        /// </summary>
        private async Task ReceiveModbusMessagesAsync(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                const int headerSize = 7;

                var header = await ReadExactAsync(_stream, headerSize, token);
                // The length field is big-endian in bytes 4 and 5: 0x00 0x06 gives 6.
                ushort length = (ushort)((header[4] << 8) | header[5]);

                // The length field counts the unit id plus at least the function code.
                if (length < 2)
                {
                    // Throwing here ends the whole receive loop through ReceiveLoopAsync.
                    throw new InvalidDataException("Invalid Modbus TCP length field: " + length);
                }

                // The unit id was already read with the header, so the body is one byte shorter:
                // length 6 gives a 5-byte body that starts with the function code.
                var body = await ReadExactAsync(_stream, length - 1, token);

                byte functionCode = body[0]; // Das erste Byte im body ist der Function Code.
                object response = null;

                switch (functionCode)
                {
                    case 1: // Read coils
                        response = CoilResponse.Parse(header, body);
                        break;
                    case 2: // Read discrete inputs
                        response = DiscreteInputResponse.Parse(header, body);
                        break;
                    case 3: // Read holding registers
                        response = HoldingRegisterResponse.Parse(header, body);
                        break;
                    case 4: // Read input registers
                        response = InputRegisterResponse.Parse(header, body);
                        break;
                    case 5: // Write single coil
                        response = CoilWriteConfirmation.Parse(header, body);
                        break;
                    case 15: // Write multiple coils
                        response = CoilWriteMultipleConfirmation.Parse(header, body);
                        break;
                    case 16: // Write holding registers
                        response = HoldingRegisterWriteConfirmation.Parse(header, body);
                        break;
                    // Modbus exception replies, whose function code has the high bit set, also
                    // arrive here as raw bytes.
                    default:
                        // Unknown function code, simply pass raw message.
                        response = body;
                        break;
                }
                MessageReceived?.Invoke(response,this);
            }
        }

        /// <summary>
        /// Loops because one ReadAsync may return fewer bytes than requested. If the stream ends
        /// before count bytes arrive, it throws IOException, which stops the receive loop.
        /// </summary>
        private async Task<byte[]> ReadExactAsync(NetworkStream stream, int count, CancellationToken token)
        {
            byte[] buffer = new byte[count];
            int bytesRead = 0;

            while (bytesRead < count)
            {
                int read = await stream.ReadAsync(buffer, bytesRead, count - bytesRead, token);
                if (read <= 0)
                {
                    throw new IOException("Stream disconnected before full message received.");
                }
                bytesRead += read;
            }

            return buffer;
        }

        /// <summary>
        /// Cancels the token first, then closes the stream and the client, which also ends a read
        /// still waiting on the socket.
        /// </summary>
        public void Disconnect()
        {
            _isRunning = false;
            _ctsReceive?.Cancel();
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
