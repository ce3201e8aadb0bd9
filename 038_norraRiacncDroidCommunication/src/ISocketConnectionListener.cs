using System;

namespace norraRia.cncDroid.Communication
{
	/// <summary>
	/// Interface for a socket connection listener.
	/// </summary>
	public interface ISocketConnectionListener
	{
		/// <summary>
		/// Occurs when a connection was accepted.
		/// </summary>
		event EventHandler<ConnectionAcceptedArgs> ConnectionAccepted;

		/// <summary>
		/// Starts listening for incoming connections on the specified port.
		/// </summary>
		/// <param name="serverTcpPort">The TCP port to use for listening.</param>
		/// <returns><c>true</c> if the listening was started, otherwise <c>false</c></returns>
		bool StartListening(int serverTcpPort);

		/// <summary>
		/// Stops the listening for incoming connections.
		/// </summary>
		void StopListening();
	}
}
