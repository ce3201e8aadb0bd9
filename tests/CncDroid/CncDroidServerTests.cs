/*
 * Runs the cncDroid server module end to end over loopback TCP, with the test code in the role of
 * the remote app. CncDroidHost is built inside its own AppDomain whose base folder is the test
 * dlls' folder. It takes the module from ServiceLocator, gives it a free port and itself as state
 * provider and logger, starts the server and records what the module's events deliver.
 * CncDroidFixture makes one host for the whole test class and stops it at the end, so state set by
 * one test stays for the next. Each test opens a DroidClient, which finishes the version and hello
 * handshake before it sends any command, then frames commands with the same protocol service and
 * reads whole frames back, asserting their type and source id.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;
using norraRia.cncDroid.Communication.Impl;
using norraRia.cncDroid.Interop;
using Xunit;

namespace Tests.CncDroid
{
    /// <summary>
    /// The host as NorraRiaApp.InitServer joins it (ServiceLocator, InitModule, StartServer), run in a domain
    /// whose base is the folder of these dlls, which ServiceLocator scans as the program folder.
    /// </summary>
    public class CncDroidHost : MarshalByRefObject, InorraRiaStateProvider, ICommunicationLogger
    {
        private readonly IcncDroidModule _module;
        /// <summary>
        /// Handed out by reference through GetCurrentState, so values written by SetState are what
        /// the module reports on its next state query.
        /// </summary>
        private readonly norraRiaState _state = new norraRiaState { WorkingMode = WorkingMode.Idle };
        /// <summary>
        /// A fresh folder per host, given to the module at InitModule and removed with everything
        /// in it by Stop.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "cncdroid-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by ClientReady and consumed by WaitReady, so each client's handshake waits for its
        /// own signal.
        /// </summary>
        private readonly AutoResetEvent _ready = new AutoResetEvent(false);
        /// <summary>
        /// The client that last became ready; ShowMessageBox goes to it, and the third Commands
        /// entry compares the sender with it.
        /// </summary>
        private IcncDroidClient _client;

        /// <summary>
        /// Three strings: file name, command text, and "True" or "False" for whether the sender is
        /// the last ready client.
        /// </summary>
        public string[] Commands { get; private set; }
        public byte Button { get; private set; }
        public bool Started { get; private set; }
        public int Port => _module.ServerTCPPort;

        /// <summary>
        /// The host lives in a new AppDomain whose base is this assembly's folder; since it derives
        /// from MarshalByRefObject, CreateInstanceAndUnwrap returns a proxy and every call the
        /// tests make crosses into that domain.
        /// </summary>
        public static CncDroidHost Create()
        {
            var dir = Path.GetDirectoryName(new Uri(typeof(CncDroidHost).Assembly.CodeBase).LocalPath);
            var domain = AppDomain.CreateDomain("cncDroid", null, new AppDomainSetup { ApplicationBase = dir });
            return (CncDroidHost)domain.CreateInstanceAndUnwrap(typeof(CncDroidHost).Assembly.FullName, typeof(CncDroidHost).FullName);
        }

        public CncDroidHost()
        {
            Directory.CreateDirectory(_dir);
            _module = ServiceLocator.Instance.GetInstance<IcncDroidModule>();
            _module.InitModule(_dir, this, this);
            // Handlers are attached before StartServer, so no event of the first client can be
            // missed.
            _module.ClientReady += (s, e) => { _client = e.Client; _ready.Set(); };
            _module.CommandsRecevied += (s, e) => Commands = new[] { e.FileName, e.Commands, (e.Client == _client).ToString() };
            _module.MessageBoxResponseReceived += (s, e) => Button = e.ButtonId;
            // Binding to port 0 lets the system pick a free port; the probe is stopped to free it
            // so the server can listen there.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _module.ServerTCPPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Started = _module.StartServer();
        }

        /// <summary>
        /// Waits at most 5 seconds; on timeout gives null, which fails the tests' address check.
        /// </summary>
        public string WaitReady() => _ready.WaitOne(5000) ? _client.ClientAddress : null;

        public void SetState(double x, double z, string fileName, WorkingMode mode)
        {
            _state.CurrentPositionX = x;
            _state.CurrentPositionZ = z;
            _state.CurrentFileName = fileName;
            _state.WorkingMode = mode;
        }

        public void ShowMessageBox(string content, string button2, PlaySoundType sound)
        {
            _module.ShowMessageBox(_client, "Titel", content, "Ok", button2, "", "", -1, sound, true);
        }

        public void Stop()
        {
            _module.StopServer();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// A null lease keeps the remoting proxy alive for the lifetime of the domain, so it does
        /// not expire between tests.
        /// </summary>
        public override object InitializeLifetimeService() => null;
        public norraRiaState GetCurrentState() => _state;
        /// <summary>
        /// The logger members discard everything.
        /// </summary>
        public void Error(string msg, Exception ex = null) { }
        public void Info(string msg) { }
        public void Warn(string msg, AggregateException ex = null) { }
        public void ErrorFormat(string format, params object[] args) { }
        public void WarnFormat(string format, params object[] args) { }
        public void InfoFormat(string format, params object[] args) { }
    }

    public class CncDroidFixture : IDisposable
    {
        /// <summary>
        /// xUnit creates one fixture per test class and disposes it after the last test, so all
        /// tests share this host and its state.
        /// </summary>
        public readonly CncDroidHost Host = CncDroidHost.Create();

        public void Dispose() => Host.Stop();
    }

    /// <summary>
    /// The remote app's side: a TCP client on 127.0.0.1 that frames commands with the same protocol service.
    /// </summary>
    public class DroidClient : IDisposable
    {
        /// <summary>
        /// Readonly but still assigned in the constructor, which lowers it to
        /// ProtocolVersions.Version1 for a legacy client.
        /// </summary>
        public readonly int Version = 4;
        private readonly TcpClient _tcp = new TcpClient();
        private readonly NetworkStream _stream;
        /// <summary>
        /// Registers an instance of every concrete BaseCommand type in the command assembly, made
        /// by its parameterless constructor, so any frame the server sends can be decoded.
        /// </summary>
        public readonly CALBEROProtocolService Protocol = new CALBEROProtocolService(new DefaultCommandManager(
            typeof(BaseCommand).Assembly.GetTypes().Where(t => typeof(BaseCommand).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (ICommunicationCommand)Activator.CreateInstance(t)).ToList()));
        public readonly string ReadyAddress;

        public DroidClient(CncDroidHost host, bool legacy = false)
        {
            _tcp.Connect(IPAddress.Loopback, host.Port);
            _stream = _tcp.GetStream();
            // Makes a read on a silent server throw after 5 seconds instead of hanging the test.
            _stream.ReadTimeout = 5000;
            var ask = Read<GetProtocolVersionCommand>();
            // A legacy client does not know GetProtocolVersion and answers with an error.
            if (legacy)
                Version = ProtocolVersions.Version1;
            Send(legacy ? new ErrorCommand { SourceId = ask.Id, Error = ErrorType.UnknownCommandType }
                : (BaseCommand)new GetProtocolVersionResponseCommand { SourceId = ask.Id, ProtocolVersionNb = (ushort)Version });
            var hello = Read<HelloCommand>();
            // The server must greet with the version this client announced, Version1 for a legacy
            // client.
            Assert.Equal(Version, hello.ProtocolVersion);
            Send(new HelloResponseCommand { SourceId = hello.Id });
            // The handshake counts as finished only once the host has seen ClientReady for this
            // connection.
            ReadyAddress = host.WaitReady();
        }

        /// <summary>
        /// Stamps the client's protocol version on the command before the protocol service turns it
        /// into bytes.
        /// </summary>
        public byte[] Frame(BaseCommand cmd)
        {
            cmd.ProtocolVersion = Version;
            return Protocol.CreateData(cmd);
        }

        public void Send(BaseCommand cmd) => SendRaw(Frame(cmd));

        public void SendRaw(byte[] data) => _stream.Write(data, 0, data.Length);

        /// <summary>
        /// Reads one whole frame: a 12-byte head whose Int32 at byte 8 gives the body length, then
        /// that length plus 2 more bytes; with a length of 20 it reads 22 more, 34 in all. The
        /// decoder must consume exactly the frame, and the command must be of type T.
        /// </summary>
        public T Read<T>() where T : BaseCommand
        {
            var head = ReadBytes(12);
            var rest = ReadBytes(BitConverter.ToInt32(head, 8) + 2);
            var frame = head.Concat(rest).ToArray();
            var cmd = Protocol.CreateCommand(frame, 0, frame.Length, Version, out int consumed);
            Assert.Equal(frame.Length, consumed);
            return Assert.IsType<T>(cmd);
        }

        /// <summary>
        /// Loops because NetworkStream.Read may return fewer bytes than asked; a read of 0 means
        /// the server closed the connection and fails the test.
        /// </summary>
        private byte[] ReadBytes(int count)
        {
            var buf = new byte[count];
            for (int got = 0, n; got < count; got += n)
                Assert.True((n = _stream.Read(buf, got, count - got)) > 0, "connection closed");
            return buf;
        }

        public void Dispose() => _tcp.Close();
    }

    public class CncDroidServerTests : IClassFixture<CncDroidFixture>
    {
        private readonly CncDroidHost _host;

        public CncDroidServerTests(CncDroidFixture fixture)
        {
            _host = fixture.Host;
            // Checked in every test, since the shared host's server must have started for any of
            // them to connect.
            Assert.True(_host.Started);
        }

        [Fact]
        public void HandshakeAgreesOnTheClientsVersionAndRaisesClientReady()
        {
            using (var client = new DroidClient(_host))
                Assert.Equal("127.0.0.1", client.ReadyAddress);
        }

        [Fact]
        public void LegacyClientIsGreetedAtVersion1()
        {
            using (var client = new DroidClient(_host, legacy: true))
                Assert.Equal("127.0.0.1", client.ReadyAddress);
        }

        [Fact]
        public void GetnorraRiaStateReturnsTheStateTheHostSet()
        {
            // Set before connecting; the values stay in the shared host for later tests.
            _host.SetState(12.5, -3, "Teil.nc", WorkingMode.Running);
            using (var client = new DroidClient(_host))
            {
                var ask = new GetnorraRiaStateCommand();
                client.Send(ask);
                var state = client.Read<GetnorraRiaStateResponseCommand>();
                // A reply names the command it answers through SourceId.
                Assert.Equal(ask.Id, state.SourceId);
                Assert.Equal(12.5, state.CurrentPositionX);
                Assert.Equal(-3, state.CurrentPositionZ);
                Assert.Equal("Teil.nc", state.CurrentFileName);
                Assert.Equal((byte)WorkingMode.Running, state.WorkingMode);
            }
        }

        [Fact]
        public void SendCommandsHandsFileNameAndTextToTheHostAndAcknowledges()
        {
            using (var client = new DroidClient(_host))
            {
                var cmd = new SendCommandsCommand { FileName = "job.nc", Commands = "G0 X1\nG1 Y2 F100\n" };
                client.Send(cmd);
                Assert.Equal(cmd.Id, client.Read<SendCommandsResponseCommand>().SourceId);
                // "True" shows the server passed on the same client object that raised
                // ClientReady.
                Assert.Equal(new[] { "job.nc", cmd.Commands, "True" }, _host.Commands);
            }
        }

        [Fact]
        public void ShowMessageBoxReturnsTheButtonTheClientChose()
        {
            using (var client = new DroidClient(_host))
            {
                // Run on a pool thread because the host's call is expected to return only once the
                // client answers; meanwhile this thread reads the box and replies.
                var show = Task.Run(() => _host.ShowMessageBox("Weiter?", "Abbruch", PlaySoundType.Warning));
                var box = client.Read<ShowMessageBoxCommand>();
                Assert.Equal("Weiter?", box.Content);
                Assert.Equal("Abbruch", box.Button2Label);
                Assert.Equal(PlaySoundType.Warning, box.PlaySoundType);
                // Choosing the second button; its id must reach the host through
                // MessageBoxResponseReceived.
                client.Send(new ShowMessageBoxResponseCommand { SourceId = box.Id, ButtonId = 2 });
                Assert.True(show.Wait(5000), "ShowMessageBox did not return on the response");
                Assert.Equal(2, _host.Button);
            }
        }

        [Fact]
        public void CommandWithoutProcessorGetsAnErrorReply()
        {
            using (var client = new DroidClient(_host))
            {
                // A command the server has no processor for; it must answer with an ErrorCommand
                // naming this command's id.
                var cmd = new SetAvailableFunctionsCommand { ButtonsLabels = new[] { "F1" }, NumFunctions = 1 };
                client.Send(cmd);
                var err = client.Read<ErrorCommand>();
                Assert.Equal(cmd.Id, err.SourceId);
                Assert.Equal(ErrorType.UnhandledCommandReceived, err.Error);
            }
        }

        [Fact]
        public void FrameWithWrongCrcIsRefusedAndTheNextFrameIsAnswered()
        {
            using (var client = new DroidClient(_host))
            {
                var bad = client.Frame(new GetnorraRiaStateCommand());
                // Flipping all bits of the last byte spoils the frame; the server must drop it and
                // still answer the good frame sent right behind it in the same write.
                bad[bad.Length - 1] ^= 0xFF;
                var good = new GetnorraRiaStateCommand();
                client.SendRaw(bad.Concat(client.Frame(good)).ToArray());
                Assert.Equal(good.Id, client.Read<GetnorraRiaStateResponseCommand>().SourceId);
            }
        }
    }
}
