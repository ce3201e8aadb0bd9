using System;
using System.Net.Sockets;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Args for an accpeted connection.
	/// </summary>
	public class ConnectionAcceptedArgs : EventArgs
	{
		/// <summary>
		/// Gets the accepted socket.
		/// </summary>
		public Socket AcceptedSocket { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectionAcceptedArgs"/> class.
		/// </summary>
		/// <param name="acceptedSocket">The accepted socket.</param>
		public ConnectionAcceptedArgs(Socket acceptedSocket)
		{
			// The socket is not closed here, so the handler owns it, for example by wrapping it in
			// a channel.
			AcceptedSocket = acceptedSocket;
		}
	}
}
