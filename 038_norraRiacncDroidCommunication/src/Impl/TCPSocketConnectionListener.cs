using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using norraRia.cncDroid.Interop;


namespace norraRia.cncDroid.Communication.Impl
{
	/// <summary>
	/// A connection listener via TCP sockets.
	/// </summary>
	public class TCPSocketConnectionListener : ISocketConnectionListener
	{
		/// <summary>
		/// The logger.
		/// </summary>
		private readonly ICommunicationLogger _logger;

		/// <summary>
		/// The TCP listener for incoming connections.
		/// </summary>
		private TcpListener _tcpListener;

		/// <summary>
		/// The cancellation token source.
		/// </summary>
		private CancellationTokenSource _cancellationTokenSource;

		/// <summary>
		/// The listening task that looks for incomming connections.
		/// </summary>
		private Task _listeningTask;


		/// <summary>
		/// Called when a connection was accepted.
		/// </summary>
		public event EventHandler<ConnectionAcceptedArgs> ConnectionAccepted;

		/// <summary>
		/// Gets if this listener is currently listing for incoming connections.
		/// </summary>
		public bool IsListening { get { return _listeningTask != null; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="norraRia.cncDroid.Communication.Impl.TCPSocketConnectionListener"/> class.
		/// </summary>
		/// <param name="logger">The logger for this listener.</param>
		public TCPSocketConnectionListener(ICommunicationLogger logger)
		{
			_logger = logger;
		}

		/// <summary>
		/// Starts listening for incoming connections on the specified port.
		/// </summary>
		/// <param name="tcpPort">The TCP port to use for listening.</param>
		/// <returns><c>true</c> if the listening was started, otherwise <c>false</c></returns>
		public bool StartListening(int tcpPort)
		{
			// Only one listener per instance, so StartListening returns false until StopListening
			// has been called.
			if (_tcpListener != null)
				return false;

			// IPAddress.Any binds the port on every local interface.
			_tcpListener = new TcpListener(IPAddress.Any, tcpPort);
			// start socket
			_tcpListener.Start();

			// start the cancel source and listening task
			_cancellationTokenSource = new CancellationTokenSource();
			// The token is also passed to StartNew, so a cancel before the task runs leaves it
			// canceled without calling listen.
			_listeningTask = Task.Factory.StartNew(() => listen(_cancellationTokenSource.Token), _cancellationTokenSource.Token);

			return true;
		}

		/// <summary>
		/// Stops the listening for incoming connections.
		/// </summary>
		public void StopListening()
		{
			if (_tcpListener == null) return;

			try
			{
				// close socket
				_tcpListener.Stop();

				// stop listening task
				_cancellationTokenSource.Cancel();
				// wait until it has been stopped
				try
				{
					// Stop makes the blocked AcceptSocket throw with SocketError.Interrupted.
					// listen then sees the cancel and throws OperationCanceledException, which
					// Wait raises inside an AggregateException.
					_listeningTask.Wait();
				}
				catch (AggregateException ex)
				{
					if (ex.InnerExceptions != null)
					{
						var aborted = ex.InnerExceptions.FirstOrDefault(e => e is OperationCanceledException);
						if (aborted == null)
						{
							_logger.Error("Error when stopping listener", ex);
						}
						else
							_logger.Info("Listening stopped");
					}
					else
						_logger.Warn("Got AggregateException exception when waiting for listening task, but there are no inner exceptions", ex);

				}
				// These fields are reset only when no exception escapes above, and an exception
				// here leaves _tcpListener set so StartListening keeps returning false.
				_listeningTask = null;

				// clean
				_tcpListener = null;
				_cancellationTokenSource = null;
			}
			catch (Exception ex)
			{
				_logger.Error("Fatal error occurred when stopped listening", ex);
			}
		}


		/// <summary>
		/// The listen method that runs async.
		/// </summary>
		/// <param name="token">The cancellation token that can be used to cancel this method.</param>
		private void listen(CancellationToken token)
		{
			// AcceptSocket blocks, so the token is checked only between accepts, and StopListening
			// has to stop the listener to wake the loop.
			while (!token.IsCancellationRequested)
			{
				try
				{
					if(_tcpListener==null)
						return;

					// try to get the socket
					var acceptedSocket = _tcpListener.AcceptSocket();

					// check for connection
					if (acceptedSocket.Connected)
					{
						// inform about incoming connection
						var args = new ConnectionAcceptedArgs(acceptedSocket);
						// Handlers run on the listening task, and the next accept waits until they
						// return.
						if (ConnectionAccepted != null)
							ConnectionAccepted(this, args);
					}
				}
				catch (SocketException sx)
				{
					// ignore socket exceptions, because they can be triggered when this instance has been stopped
					if (sx.SocketErrorCode != SocketError.Interrupted)
						throw sx;
				}
			}
			// Throwing marks the task canceled instead of completed, and StopListening logs that
			// case as a normal stop.
			token.ThrowIfCancellationRequested();
		}

	}
}
