using System;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Interop;

namespace norraRia.cncDroid
{
	/// <summary>
	/// Wraps the channel of one connected client and raises its events with itself as sender.
	/// </summary>
	public class cncDroidClient : IcncDroidClient, IDisposable
	{
		public event EventHandler Disconnected;
		public event EventHandler<CommandReceivedArgs> CommandRecevied;
		public event EventHandler<DataSentArgs> DataSent;
		public event EventHandler<DataReceivedArgs> DataReceived;

		public ISocketCommunicationChannel CommunicationChannel { get; private set; }

		/// <summary>
		/// The protocol version the channel reads and the commands for this client are built with.
		/// </summary>
		public int ProtocolVersion
		{
			get { return CommunicationChannel.ProtocolVersion; }
			set { CommunicationChannel.ProtocolVersion = value; }
		}

		public string ClientAddress => CommunicationChannel.EndpointAddress.ToString();

		public int ClientPort => CommunicationChannel.EndpointPort;

		public cncDroidClient(ISocketCommunicationChannel channel)
		{
			CommunicationChannel = channel;
			channel.Disconnected += (s, e) => Disconnected?.Invoke(this, e);
			channel.CommandReceived += (s, e) => CommandRecevied?.Invoke(this, e);
			channel.DataSent += (s, e) => DataSent?.Invoke(this, e);
			channel.DataReceived += (s, e) => DataReceived?.Invoke(this, e);
		}

		public override string ToString()
		{
			return ClientAddress + ":" + ClientPort;
		}

		public void Dispose()
		{
			CommunicationChannel.Dispose();
		}
	}
}
