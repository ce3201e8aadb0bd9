using System;
using System.Net;
using System.Net.Sockets;
using norraRia.cncDroid.Communication.Command;
using norraRia.cncDroid.Interop;

namespace norraRia.cncDroid.Communication.Impl
{
	/// <summary>
	/// A communication channel with a socket.
	/// </summary>
	public class TCPSocketCommunicationChannel : ISocketCommunicationChannel
	{
		/// <summary>
		/// Each receive callback reads at most this many bytes, so one burst from the peer can be
		/// split over several callbacks.
		/// </summary>
		private const int ReceiveBufferSize = 8192;

		/// <summary>
		/// The protocol service.
		/// </summary>
		private readonly IProtocolService _protocolService;

		/// <summary>
		/// The logger.
		/// </summary>
		private readonly ICommunicationLogger _logger;

		/// <summary>
		/// The receive buffer.
		/// </summary>
		private readonly byte[] _buffer;

		/// <summary>
		/// The socket.
		/// </summary>
		private Socket _socket;

		/// <summary>
		/// The ip end point this channel is connected to.
		/// </summary>
		private IPEndPoint _ipEndPoint;

		public event EventHandler<CommandReceivedArgs> CommandReceived;
		public event EventHandler<DataReceivedArgs> DataReceived;
		public event EventHandler<DataSentArgs> DataSent;
		public event EventHandler Disconnected;

		public int ProtocolVersion { get; set; }
		
		public bool IsConnected
		{
			get { return _socket != null && _socket.Connected; }
		}

		public DateTime LastActivityTime { get; private set; }

		public IPAddress EndpointAddress
		{
			get { return _ipEndPoint == null ? IPAddress.None : _ipEndPoint.Address; }
		}

		public int EndpointPort
		{
			get { return _ipEndPoint == null ? -1 : _ipEndPoint.Port; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="norraRia.cncDroid.Communication.Impl.TCPSocketCommunicationChannel"/> class.
		/// </summary>
		/// <param name="socket">The socket to sue for this communication channel</param>
		/// <param name="logger">The logger that is used</param>
		public TCPSocketCommunicationChannel(Socket socket, IProtocolService protocolService, ICommunicationLogger logger)
		{
			_protocolService = protocolService;
			_logger = logger;
			_socket = socket;
			_socket.NoDelay = true;
			_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

			// Keep-alive struct for IOControl: three 4-byte unsigned values in order on/off, idle
			// time in ms, retry interval in ms. Here keep-alive is on, the first probe follows
			// 120000 ms (2 minutes) of idle time, and probes repeat every 5000 ms, giving a
			// 12-byte buffer.
			var dummy = BitConverter.GetBytes(1U);
			var dummy2 = BitConverter.GetBytes(120000U);
			var dummy3 = BitConverter.GetBytes(5000U);
			var inOptionValues = new byte[ dummy.Length + dummy2.Length + dummy3.Length];
			System.Buffer.BlockCopy(dummy, 0, inOptionValues, 0, dummy.Length);
			System.Buffer.BlockCopy(dummy2, 0, inOptionValues, dummy.Length, dummy2.Length);
			System.Buffer.BlockCopy(dummy3, 0, inOptionValues, dummy2.Length + dummy.Length, dummy3.Length);

			_socket.IOControl(IOControlCode.KeepAliveValues, inOptionValues, null);

			// Captured once so EndpointAddress and EndpointPort still answer after Disconnect sets
			// _socket to null.
			_ipEndPoint = (IPEndPoint)_socket.RemoteEndPoint;

			_buffer = new byte[ReceiveBufferSize];
			LastActivityTime = DateTime.Now;
			// Receiving starts in the constructor, so handlers subscribed after construction can
			// miss the first data and commands.
			_socket.BeginReceive(_buffer, 0, _buffer.Length, SocketFlags.None, receiveCallback, null);
		}

			/// <summary>
			/// Disconnect the socket
			/// </summary>		
		public void Disconnect()
		{
			// Repeated calls return here after the first, so Disconnected is raised at most once
			// per socket.
			if (_socket == null) return;
			try
			{
				if (_socket.Connected)
				{
					_socket.Shutdown(SocketShutdown.Both);
					_socket.Close();
				}
				_socket.Dispose();
			}
			catch
			{
				//NOTHING
			}
			// Cleared even when shutdown threw, so IsConnected turns false and later sends return
			// false.
			_socket = null;
			//ONLY RAISE DISCONNECT ONLY WHEN THIS COMMUNCTION CONNECTION HAS BEEN CREATED
			if (Disconnected != null)
				Disconnected(this, EventArgs.Empty);
		}


		/// <summary>
		/// Disposes the socket
		/// </summary>
		public void Dispose()
		{
			Disconnect();
		}

		/// <summary>
		/// Sends data over the socket.
		/// </summary>
		/// <param name="data">The data to send.</param>
		/// <returns><c>true</c>, when <paramref name="data"/> was send, otherwise <c>false</c></returns>
		public bool Send(byte[] data)
		{
		    int totalSent;
		    return Send(data, out totalSent);
		}

		public bool Send(byte [] data,out int totalSent)
		{
			totalSent = 0;
			// totalSent stays 0 when the channel is not connected.
			if (!IsConnected) return false;

			LastActivityTime = DateTime.Now;

		    int actualSent;
            // Socket.Send may write fewer bytes than asked, so the loop resends the remainder
            // until everything is written or the socket reports zero.
            while(totalSent < data.Length){
                actualSent = _socket.Send(data,totalSent, data.Length - totalSent, SocketFlags.None);
                // On this early return DataSent is not raised and totalSent holds the bytes
                // written so far.
                if (actualSent <= 0)
                    return false;
                totalSent += actualSent;
            }
            var args = new DataSentArgs(data, totalSent);
            if (DataSent != null)
                DataSent(this, args);

			return true;
		}

		/// <summary>
		/// Sends a command over the socket.
		/// </summary>
		/// <param name="cmd">The command to send.</param>
		/// <returns><c>true</c>, when <paramref name="cmd"/> was send, otherwise <c>false</c></returns>
		public bool Send(BaseCommand cmd)
		{
			if (!IsConnected || _protocolService == null) return false;

			var data = _protocolService.CreateData(cmd);
			return Send(data);
		}

		/// <summary>
		/// Called whenever data was received.
		/// </summary>
		/// <param name="ar">The <see cref="IAsyncResult"/>.</param>
		void receiveCallback(IAsyncResult ar)
		{
			// A socket that is set but no longer connected is torn down here without calling
			// EndReceive.
			if (_socket != null && !IsConnected)
			{
				_logger.Info("Got receive callback, but socket is not connected, disconnecting");
				Disconnect();
				return;
			}

			if (_socket == null)
			{
				_logger.Info("Got receive callback, but socket is null");
				return;
			}

			try
			{
				SocketError socketError;
				int bytesReceived = _socket.EndReceive(ar, out socketError);
				if (socketError != SocketError.Success)
				{
					bool shouldDisconnect = true;
					// A timed-out read keeps the channel and posts a new receive, and every other
					// error disconnects.
					if (socketError == SocketError.TimedOut)
					{
						// don't disconnect when we have a socket timeout
						shouldDisconnect = false;
					}
					_logger.ErrorFormat("Got socket EndReceive result: {0}, {1}", socketError, shouldDisconnect ? "disconnecting..." : "NOT disconnecting");
					if (shouldDisconnect)
						Disconnect();
					else
					{
						if (IsConnected)
							_socket.BeginReceive(_buffer, 0, _buffer.Length, SocketFlags.None, receiveCallback, null);
						else
						{
							_logger.Info("Socket not connected, not starting to received");
							Disconnect();
						}
					}
					return;
				}
				
				if (bytesReceived > 0)
				{
					LastActivityTime = DateTime.Now;

					// The callback copies the bytes because _buffer is reused by the next
					// BeginReceive, which would overwrite data still held by handlers.
					byte[] rcvBuffer = new byte[bytesReceived];
					Array.Copy(_buffer, 0, rcvBuffer, 0, bytesReceived);
					var args = new DataReceivedArgs(rcvBuffer);
					if(DataReceived!=null)
						DataReceived(this, args);

					// try to create a command from the received bytes, but only if there is a protocol service
					if (_protocolService != null)
					{
						int actualByteUsed = 0;

						int usedBytes = 0;
						// One read can hold several commands, so parsing goes on from the consumed
						// offset until every byte is used. A command that spans two reads is not
						// joined, because each read is parsed on its own.
						while (usedBytes < bytesReceived)
						{
							// If consumed is 0 this loop never advances and does not end.
							BaseCommand cmd = _protocolService.CreateCommand(rcvBuffer, usedBytes,bytesReceived - usedBytes, ProtocolVersion, out actualByteUsed);
							// move over the used bytes
							if (actualByteUsed >= 0)
								usedBytes += actualByteUsed;

							var cmdArgs = new CommandReceivedArgs(cmd);
							if (CommandReceived != null)
								CommandReceived(this, cmdArgs);

							// A negative consumed count still raises CommandReceived with that
							// command, then drops the rest of the read.
							if (actualByteUsed < 0) // break on unknown/unhandle
								break;
						}
					}
				}
				else
				{
					// Zero bytes from EndReceive means the peer closed its side of the connection.
					_logger.Info("Zero bytes received from EndReceive, disconnecting");
					Disconnect();
					return;
				}

				// The next receive is posted only after all handlers have returned, so events for
				// one channel never overlap.
				if (IsConnected)
					_socket.BeginReceive(_buffer, 0, _buffer.Length, SocketFlags.None, receiveCallback, null);
				else
				{
					_logger.Info("Socket not connected, not starting to received");
				}
			}
			catch (SocketException sx)
			{
				_logger.Error("Got SE when calling received callback", sx);
				Disconnect();
			}
			catch (Exception x)
			{
				_logger.Error("Got unknown exception when calling received callback", x);
				Disconnect();
			}
		}
	} // END TCPSocketCommunicationChannel
} // END namespace
