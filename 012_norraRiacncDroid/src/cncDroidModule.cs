/*
 * Runs a TCP server that remote client devices connect to, and turns their traffic into events on
 * this module. The constructor builds an Autofac container. InitModule then stores the state
 * provider, may swap in an outside logger and loads the settings, and StartServer listens on the
 * configured port. Each accepted socket is wrapped in a channel and a client object, added to a
 * locked list and announced. A background task then negotiates the protocol version and sends a
 * hello before ClientReady is raised. Incoming commands go to the processor matching their runtime
 * type, and outgoing commands are built per client's protocol version, for one client or for all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;
using norraRia.cncDroid.Communication.Impl;
using norraRia.cncDroid.CommandProcessor;
using norraRia.cncDroid.Interop;
using System.Threading.Tasks;
using System.Threading;

namespace norraRia.cncDroid
{
	/// <summary>
	/// Before InitModule runs, the port reads as 0, and any path that reads the response timeout
	/// from _settings would throw, so InitModule has to be called before StartServer.
	/// </summary>
	public class cncDroidModule : IcncDroidModule, IInteropSingletonDependency
	{
		#region variables

		/// <summary>
		/// Stays null until InitModule creates it; it supplies the port and the response timeout in
		/// seconds.
		/// </summary>
		private cncDroidModuleSettings _settings;
		/// <summary>
		/// Passed unchanged to every command processor when an incoming command is handled.
		/// </summary>
		private InorraRiaStateProvider _stateProvider;

		/// <summary>
		/// Built once in the constructor; InitModule may update it in place to register an outside
		/// logger.
		/// </summary>
		private IContainer _container;

		/// <summary>
		/// Non-null only while listening, so it also serves as the started flag that StartServer
		/// and StopServer check.
		/// </summary>
		private ISocketConnectionListener _connectionListener;
		/// <summary>
		/// Added to from the listener's accept callback and removed from on disconnect, both under
		/// _clientsMutex.
		/// </summary>
		private readonly IList<cncDroidClient> _clients;
		private Object _clientsMutex;

		private ICommunicationLogger _logger;

		/// <summary>
		/// Resolved once; every processor is registered SingleInstance, so one instance of each
		/// handles commands from all clients.
		/// </summary>
		private readonly IEnumerable<ICommandProcessor> _commandProcessors;
		private readonly ICommandManager _commandManager;
		private readonly ICommunicationService _communicationService;
		private readonly IProtocolService _protocolService;

		#endregion

		#region properties

		public int ServerTCPPort
		{
			// Reads and writes pass through to the settings and are ignored while settings are
			// null, e.g. setting 5000 before InitModule is lost and the getter still returns 0.
			get { return _settings != null ? _settings.ServerTCPPort : 0; }
			set { if (_settings != null) _settings.ServerTCPPort = value; }
		}

		#endregion

		#region events handled

		public event EventHandler<cncDroidClientConnectedEventArgs> ClientConnected;
		public event EventHandler<cncDroidClientReadyEventArgs> ClientReady;
		public event EventHandler<cncDroidClientDisconnectedEventArgs> ClientDisconnected;

		public event EventHandler<ExecuteFunctionEventArgs> ExecuteFunctionRequested;
		public event EventHandler<MessageBoxResponseReceivedArgs> MessageBoxResponseReceived;

		public event EventHandler<ManualMoveStateChangedArgs> ManualMoveStateChanged;
		public event EventHandler<WorkingModeActionChangedArgs> WorkingModeActionChanged;

		public event EventHandler<CommandsReceviedArgs> CommandsRecevied;

		#endregion

		#region DEBUG events

		public event EventHandler<RawDataSentTocncDroidClientEventArgs> RawDataSentToClient;
		public event EventHandler<RawDataReceivedFromcncDroidClientEventArgs> RawDataReceivedFromClient;

		#endregion

		#region constructor

		/// <summary>
		/// The list and mutex are created before the container, and the shared services are
		/// resolved straight after building it, so they exist before any event can fire.
		/// </summary>
		public cncDroidModule()
		{
			_clients = new List<cncDroidClient>();
			_clientsMutex = new Object();

			initializeIoC();

			//get common instances
			_logger = _container.Resolve<ICommunicationLogger>();
			_commandProcessors = _container.Resolve<IEnumerable<ICommandProcessor>>();
			_commandManager = _container.Resolve<ICommandManager>();
			_communicationService = _container.Resolve<ICommunicationService>();
			_protocolService = _container.Resolve<IProtocolService>();
		}

		#endregion

		#region initialization

		private void initializeIoC()
		{
			var builder = new ContainerBuilder();
			// Services registered SingleInstance share one object for the container's lifetime, so
			// the listener StartServer resolves is the same object on every call.
			builder.RegisterType<TCPSocketConnectionListener>().As<ISocketConnectionListener>().SingleInstance();
			builder.RegisterType<DiagnosticLogger>().As<ICommunicationLogger>().SingleInstance();
			builder.RegisterType<DefaultCommunicationService>().As<ICommunicationService>().SingleInstance();
			builder.RegisterType<DefaultCommandManager>().As<ICommandManager>().SingleInstance();
			builder.RegisterType<CALBEROProtocolService>().As<IProtocolService>().SingleInstance();
			// Each resolve creates a new channel per accepted socket; ExternallyOwned keeps the
			// container from disposing it, leaving its lifetime to the client wrapper.
			builder.RegisterType<TCPSocketCommunicationChannel>().As<ISocketCommunicationChannel>().InstancePerDependency().ExternallyOwned();
			//Register all communication commands
			builder.RegisterAssemblyTypes(typeof(BaseCommand).Assembly).Where(t => t.IsAssignableTo<ICommunicationCommand>() && !t.IsAbstract)
				.AsImplementedInterfaces()
				.AsSelf()
				.InstancePerDependency();
			// Finds every type assignable to ICommandProcessor in that interface's assembly, which
			// is what the IEnumerable resolved in the constructor returns.
			builder.RegisterAssemblyTypes(typeof(ICommandProcessor).Assembly).AssignableTo<ICommandProcessor>()
				.AsImplementedInterfaces()
				.SingleInstance();

			// After Build, the registrations are fixed except through the Update call in
			// InitModule.
			_container = builder.Build();
		}

		#endregion

		#region public implementation

		public void InitModule(string baseDir, InorraRiaStateProvider stateProvider, ICommunicationLogger commLogger)
		{
			//keep track of state
			_stateProvider = stateProvider;

			//external logger set?
			if (commLogger != null)
			{
				//override our internal logger
				var logBuilder = new ContainerBuilder();
				// The later registration overrides DiagnosticLogger for single resolves. Only
				// _logger is re-resolved below; services already resolved in the constructor keep
				// the logger they were built with. Channels created afterwards receive _logger
				// explicitly.
				logBuilder.RegisterInstance(commLogger).ExternallyOwned().SingleInstance();
				logBuilder.Update(_container);
				//re-resolve
				_logger = _container.Resolve<ICommunicationLogger>();
			}

			//Load settings
			_settings = new cncDroidModuleSettings(baseDir);
			// Loaded after the logger swap, so the port and timeouts are only valid once this
			// returns.
			_settings.LoadSettings();
		}

		/// <summary>
		/// Returns false if already started or if listening fails; on failure the handler is
		/// detached and the field cleared, so a later call starts from a clean state.
		/// </summary>
		public bool StartServer()
		{
			//already started?
			if (_connectionListener != null)
				return false;

			//start listening on requested port
			_connectionListener = _container.Resolve<ISocketConnectionListener>();
			// Subscribed before StartListening so a connection accepted right away is not missed.
			_connectionListener.ConnectionAccepted += _connectionListener_ConnectionAccepted;
			if (!_connectionListener.StartListening(ServerTCPPort))
			{
				_connectionListener.ConnectionAccepted -= _connectionListener_ConnectionAccepted;
				_connectionListener = null;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Runs for each accepted socket. The named parameters must match the channel constructor's
		/// parameter names, or Autofac cannot supply them.
		/// </summary>
		private void _connectionListener_ConnectionAccepted(object sender, ConnectionAcceptedArgs e)
		{
			//wrap a socket comm service around accepted socket
			var commService = _container.Resolve<ISocketCommunicationChannel>(new NamedParameter("socket", e.AcceptedSocket),
								 new NamedParameter("protocolService", _protocolService),
								 new NamedParameter("logger", _logger));
			//create a wrapper object around received client
			var cl = new cncDroidClient(commService);
			//treat events coming from this client
			cl.Disconnected += clientDisconnected;
			// Each handler casts the sender back to cncDroidClient, so these must only be attached
			// to that type.
			cl.CommandRecevied += clientCommandReceived;
			cl.DataSent += clientDataSentTo;
			cl.DataReceived += clientDataReceivedFrom;

			//keep track of it.
			lock (_clientsMutex)
				_clients.Add(cl);

			//client connected
			onClientConnected(cl);

			//communicate the protocol version to use with him
			getClientProtocolVersion(cl);
		}

		/// <summary>
		/// Only stops accepting new connections; clients already connected stay in _clients and
		/// keep their handlers.
		/// </summary>
		public void StopServer()
		{
			if (_connectionListener == null)
				return;

			_connectionListener.StopListening();
			_connectionListener.ConnectionAccepted -= _connectionListener_ConnectionAccepted;
			_connectionListener = null;
		}

		/// <summary>
		/// A null client means broadcast to a snapshot of all clients, and then waiting is forced
		/// off. A non-null client must be a cncDroidClient, or the cast throws
		/// InvalidCastException.
		/// </summary>
		private void sendCommand(IcncDroidClient client, bool waitForResponse, Func<cncDroidClient, BaseCommand> cmdCreator)
		{
			//generen list of clients for which to send command
			var receivers = new List<cncDroidClient>();
			if (client != null)
			{
				var c = (cncDroidClient)client;
				receivers.Add(c);
			}
			else
			{
				//when multiple receivers, wait for response will not be possible
				waitForResponse = false;
				//send to all
				receivers.AddRange(_clients.ToArray());
			}

			//send command to each receiver
			foreach (var c in receivers)
			{
				// The creator runs once per receiver, so each client gets a command built for its
				// own protocol version.
				var cmd = cmdCreator(c);

				//wait?
				if (waitForResponse)
				{
					BaseCommand err = null;
					// Settings hold seconds and the service takes milliseconds, e.g. 5 s becomes
					// 5000 ms. The result and any error response are not returned to the caller.
					_communicationService.SendAndWaitForResponse(c.CommunicationChannel, cmd, _settings.TCPResponseTimeSec * 1000, ref err);
				}
				else
				{
					_communicationService.Send(c.CommunicationChannel, cmd);
				}
			}
		}

		public void SendAvailableFunctions(IcncDroidClient client, string[] functions, bool waitForResponse)
		{
			//send command to specified client or broadcast
			sendCommand(client, waitForResponse, (receiver) =>
			 {
				 //build suiting cmd
				 var cmd = _commandManager.GetOrCreateCommand<SetAvailableFunctionsCommand>(receiver.ProtocolVersion);
				 cmd.ButtonsLabels = functions;
				 // The cast keeps only the low byte, e.g. 300 functions gives NumFunctions 44
				 // while all 300 labels are still attached.
				 cmd.NumFunctions = (byte)functions.Length;
				 return cmd;
			 });
		}

		public void SendAvailableManualMoveSpeeds(IcncDroidClient client, string[] speeds, bool waitForResponse)
		{
			//send command to specified client or broadcast
			sendCommand(client, waitForResponse, (receiver) =>
			  {
				  //build suiting cmd
				  var cmd = _commandManager.GetOrCreateCommand<SetManualMoveSpeedsCommand>(receiver.ProtocolVersion);
				  cmd.SpeedsLabels = speeds;
				  // Same byte truncation as for functions: 256 speeds gives NumSpeeds 0.
				  cmd.NumSpeeds = (byte)speeds.Length;
				  return cmd;
			  });
		}

		/// <summary>
		/// Sent to one client or broadcast. The button id of the user's choice comes back later
		/// through MessageBoxResponseReceived, not as a return value.
		/// </summary>
		public void ShowMessageBox(IcncDroidClient client, string title, string content, string button1Label, string button2Label, string button3Label, string button4Label, sbyte playSoundNumber, PlaySoundType playSoundType, bool waitForResponse)
		{
			//send command to specified client or broadcast
			sendCommand(client, waitForResponse, (receiver) =>
			 {
				 //build suiting cmd
				 var cmd = _commandManager.GetOrCreateCommand<ShowMessageBoxCommand>(receiver.ProtocolVersion);
				 cmd.Button1Label = button1Label;
				 cmd.Button2Label = button2Label;
				 cmd.Button3Label = button3Label;
				 cmd.Button4Label = button4Label;
				 cmd.Content = content;
				 cmd.Title = title;
				 cmd.PlaySoundNumber = playSoundNumber;
				 cmd.PlaySoundType = playSoundType;
				 return cmd;
			 });
		}

		#endregion

		#region event raisers

		private void onClientConnected(IcncDroidClient client)
		{
			// With no subscribers the event field is null and nothing is raised; the same pattern
			// is used by every raiser below.
			if (ClientConnected != null) ClientConnected(this, new cncDroidClientConnectedEventArgs(client));
		}

		private void onClientReady(IcncDroidClient client)
		{
			if (ClientReady != null) ClientReady(this, new cncDroidClientReadyEventArgs(client));
		}

		private void onClientDisconnected(IcncDroidClient client)
		{
			if (ClientDisconnected != null) ClientDisconnected(this, new cncDroidClientDisconnectedEventArgs(client));
		}

		/// <summary>
		/// Remove returns false if the client was already removed, so a repeated Disconnected event
		/// neither detaches twice nor raises ClientDisconnected twice.
		/// </summary>
		private void clientDisconnected(object sender, EventArgs e)
		{
			//client wrapper
			var cl = (cncDroidClient)sender;
			lock (_clientsMutex)
			{
				if (_clients.Remove(cl))
				{
					//detach all events
					cl.Disconnected -= clientDisconnected;
					cl.CommandRecevied -= clientCommandReceived;
					cl.DataSent -= clientDataSentTo;
					cl.DataReceived -= clientDataReceivedFrom;

					// Raised while _clientsMutex is held, so subscribers that touch this module's
					// client list from another thread would wait on it.
					onClientDisconnected(cl);
				}
			}
		}

		/// <summary>
		/// Null commands are ignored. Otherwise the first processor whose CommandType equals the
		/// exact runtime type is used; a subclass of a handled type does not match.
		/// </summary>
		private void clientCommandReceived(object sender, CommandReceivedArgs e)
		{
			//client wrapper
			var cl = (cncDroidClient)sender;

			//check command type
			if (e.ReceivedCommand == null)
				return;

			//lookup suited processor for received command
			var proc = _commandProcessors.FirstOrDefault(el => el.CommandType == e.ReceivedCommand.GetType());
			//if no processor for received command, return error command
			if (proc == null)
			{
				//avoid response command loopbas
				if (e.ReceivedCommand is BaseResponseCommand)
					return;
				// The error is built for this client's version, and SourceId ties it to the
				// unhandled request; unmatched responses are dropped instead, so two peers cannot
				// bounce errors back and forth.
				var resp = _commandManager.GetOrCreateCommand<ErrorCommand>(cl.ProtocolVersion);
				resp.SourceId = e.ReceivedCommand.Id;
				resp.Error = ErrorType.UnhandledCommandReceived;
				_communicationService.Send(cl.CommunicationChannel, resp);
				return;
			}

			//process command (no cascade commands supported)			
			var outCmds = new List<BaseCommand>();
			// The processor receives the client, this module and the state provider; outCmds is a
			// fresh list per command.
			proc.ProcessCommand(cl, this, _stateProvider, e.ReceivedCommand, outCmds);
		}

		private void clientDataSentTo(object sender, DataSentArgs args)
		{
			//get from args
			var c = (cncDroidClient)sender;
			// Raw-data events are only forwarded to subscribers, for diagnostics.
			if (RawDataSentToClient != null) RawDataSentToClient(this, new RawDataSentTocncDroidClientEventArgs(c, args.DataToSend, args.ActualBytesSent));
		}

		private void clientDataReceivedFrom(object sender, DataReceivedArgs args)
		{
			//get from args
			var c = (cncDroidClient)sender;
			if (RawDataReceivedFromClient != null) RawDataReceivedFromClient(this, new RawDataReceivedFromcncDroidClientEventArgs(c, args.Data));
		}

		/// <summary>
		/// Negotiation runs off the accept thread so the listener is not blocked while waiting for
		/// replies.
		/// </summary>
		private void getClientProtocolVersion(cncDroidClient client)
		{
			//do it in a seperate thread - spend up to X sec trying to get protocol of client
			TaskFactory tFactory = new TaskFactory();
			// The client is passed as the task's state and read back as AsyncState in the
			// continuation.
			tFactory.StartNew(state =>
			{
				// Up to five attempts. A failed send sleeps 1 s before retrying, while an error
				// reply other than UnknownCommandType, or an unexpected reply type, retries at
				// once. The worst case is about 5 × (timeout + 1 s).
				for (int tries = 0; tries < 5; tries++)
				{
					//send gtprotocol version command, at LEGACY protocol version since noone knows what 
					//the client speaks - one will reply with an error
					var cmdQ = _commandManager.GetOrCreateCommand<GetProtocolVersionCommand>(1);
					BaseCommand resp = null;
					var res = _communicationService.SendAndWaitForResponse(client.CommunicationChannel, cmdQ, _settings.TCPResponseTimeSec * 1000, ref resp);
					if (res == SendCommandResult.SendSuccessResponseReceived)
					{
						if (resp is ErrorCommand)
						{
							var cmdError = (ErrorCommand)resp;
							//GT protocol version not implemented? => client supports legacy protocol version (1) only!
							if (cmdError.Error == ErrorType.UnknownCommandType)
							{
								_logger.WarnFormat("Received error cmd while getting protocol version: {0} - setting LEGACY protocol version: {1}", cmdError.Error, ProtocolVersions.Version1);
								// An UnknownCommandType reply is taken as proof the client only
								// speaks version 1, so negotiation stops here without retrying.
								return ProtocolVersions.Version1;
							}
							else
							{
								_logger.WarnFormat("Received error cmd while getting protocol version: {0}, resending command #{1}", cmdError.Error, tries + 1);
							}
						}
						else if (resp is GetProtocolVersionResponseCommand)
						{
							var gtProtVersionResp = (GetProtocolVersionResponseCommand)resp;
							_logger.InfoFormat("Received protocol version for client {0}, protocol version: {1}", client, gtProtVersionResp.ProtocolVersion);
							// The numeric ProtocolVersionNb is what becomes the client's version;
							// the logged ProtocolVersion is only for display.
							return gtProtVersionResp.ProtocolVersionNb;
						}
					}
					else
					{
						_logger.WarnFormat("Error getting protocol version info for: {0}, res: {1}, resending command #{2}", client, res, tries + 1);
						Thread.Sleep(1000);
					}
				}
				// Zero means no version was obtained, and the continuation treats it as failure.
				return 0;
			}
			, client)
			.ContinueWith(task =>
			{
				var c = (cncDroidClient)task.AsyncState;
				var res = task.Result;
				//protocol version obtained?
				if (res > 0)
				{
					//set it
					lock (c)
					{
						_logger.InfoFormat("Setting protocol version {0} for {1}", res, client);
						// Set under a lock on the client; every command built for this client
						// afterwards, including the hello below, uses this version.
						c.ProtocolVersion = res;
					}

					//send hello
					var helloCommand = _commandManager.GetOrCreateCommand<HelloCommand>(c.ProtocolVersion);
					BaseCommand resp = null;
					// The hello is sent at the negotiated version. Only a HelloResponseCommand
					// raises ClientReady; an error reply or a send failure is just logged and the
					// client stays connected but not ready.
					var helloRes = _communicationService.SendAndWaitForResponse(client.CommunicationChannel, helloCommand, _settings.TCPResponseTimeSec * 1000, ref resp);
					if (helloRes == SendCommandResult.SendSuccessResponseReceived)
					{
						//and actually interpret the RESPONSE
						if (resp is ErrorCommand)
						{
							var cmdError = (ErrorCommand)resp;
							//just log
							_logger.WarnFormat("Received error cmd while Hello-ing: {0}", cmdError.Error);
						}
						else if (resp is HelloResponseCommand)
						{
							_logger.InfoFormat("Received HELLO resp for client {0}", c);
							//raise client ready now!
							onClientReady(c);
						}
					}
					else
					{
						_logger.WarnFormat("Error sending HELLO for: {0}, res: {1}", client, helloRes);
					}
				}
				else
				{
					//could not get protocol version, disconnect client
					_logger.WarnFormat("Could not get protocol version, disconnecting client: {0}", client);
					//disconnect client
					client.Dispose();
				}
			});
		}

		#endregion

		#region commands event rasiers

		/// <summary>
		/// Public so command processors, which receive this module, can raise the matching events;
		/// each raiser skips the event when nobody is subscribed.
		/// </summary>
		public void onExecuteFunctionRecevied(cncDroidClient client, byte buttonId)
		{
			if (ExecuteFunctionRequested != null) ExecuteFunctionRequested(this, new ExecuteFunctionEventArgs(client, buttonId));
		}

		public void onMessageBoxResponseRecevied(cncDroidClient client, byte buttonId)
		{
			if (MessageBoxResponseReceived != null) MessageBoxResponseReceived(this, new MessageBoxResponseReceivedArgs(client, buttonId));
		}

		public void onManualMoveStateRecevied(cncDroidClient client, ManualMoveState state, ManualMoveDir moveDir, byte moveSpeedId)
		{
			if (ManualMoveStateChanged != null) ManualMoveStateChanged(this, new ManualMoveStateChangedArgs(client, state, moveDir, moveSpeedId));
		}

		public void onWorkingModeActionChanged(cncDroidClient client, WorkingModeAction action)
		{
			if (WorkingModeActionChanged != null) WorkingModeActionChanged(this, new WorkingModeActionChangedArgs(client, action));
		}

		/// <summary>
		/// Forwards the file name and command text unchanged to CommandsRecevied subscribers.
		/// </summary>
		public void onCommandsRecevied(cncDroidClient client, string fileName, string commands)
		{
			if (CommandsRecevied != null) CommandsRecevied(this, new CommandsReceviedArgs(client, fileName, commands));
		}

		#endregion
	}
}
