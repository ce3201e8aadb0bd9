using System;
using System.Net;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Interface for a communication channel with sockets.
	/// </summary>
	public interface ISocketCommunicationChannel:IDisposable
	{
		/// <summary>
		/// Occurs when a command has been received.
		/// </summary>
		event EventHandler<CommandReceivedArgs> CommandReceived;

		/// <summary>
		/// Occurs when data has been received.
		/// </summary>
		event EventHandler<DataReceivedArgs> DataReceived;

		/// <summary>
		/// Occurs when data has been sent.
		/// </summary>
		event EventHandler<DataSentArgs> DataSent;

		/// <summary>
		/// Occurs when this instance has been disconnected.
		/// </summary>
		event EventHandler Disconnected;

		/// <summary>
		/// Gets whether this instance is connected.
		/// </summary>
		bool IsConnected { get; }

		/// <summary>
		/// Gets the IP address this channel is connected to.
		/// </summary>
		IPAddress EndpointAddress { get; }

		/// <summary>
		/// Gets the port this channel is connected to.
		/// </summary>
		int EndpointPort { get; }

		/// <summary>
		/// Gets or sets the protocol version to use for his channel.
		/// </summary>
		int ProtocolVersion { get; set; }

		/// <summary>
		/// Sends a command over the socket.
		/// </summary>
		/// <param name="cmd">The command to send.</param>
		/// <returns><c>true</c>, when <paramref name="cmd"/> was send, otherwise <c>false</c></returns>
		bool Send(BaseCommand cmd);

		/// <summary>
		/// Sends data over the socket.
		/// </summary>
		/// <param name="data">The data to send.</param>
		/// <returns><c>true</c>, when <paramref name="data"/> was send, otherwise <c>false</c></returns>
		bool Send(byte[] data);

        /// <summary>
        /// Sends data over the socket.
        /// </summary>
        /// <param name="data">The data to send.</param>
        /// <param name="totalSent">will get initailised with amoumt of byte send.</param>
        /// <returns><c>true</c>, when <paramref name="data"/> was send, otherwise <c>false</c></returns>
        bool Send(byte[] data,out int totalSent);

		/// <summary>
		/// Disconnects this connection.
		/// </summary>
		void Disconnect();
	}
}
