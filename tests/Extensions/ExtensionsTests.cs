using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using De.Selmerex.Communication.Filter;
using De.Selmerex.Communication.TcpIp;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Core;
using De.Selmerex.NorraRia.Dialog.Extensions;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using DevExpress.XtraEditors;
using LicenseServer;
using norraRia.cncDroid;
using norraRia.cncDroid.Communication.Command;
using norraRia.cncDroid.Communication.Impl;
using S7.Net;
using S7.StructIO.Services;
using Xunit;
using static Tests.Support.MainWindowOnEmulator;

namespace Tests.Extensions
{
    /// <summary>
    /// The main window as the program makes it, in a domain whose base is the folder of these dlls (ServiceLocator
    /// scans it for norraRia.cncDroid*.dll as the program folder) and whose app setting LicenseServerUrl points at
    /// the stand-in licence server. The stand-in PLC keeps its data blocks per domain, so it is read and written here.
    /// </summary>
    public class AppHost : MarshalByRefObject
    {
        /// <summary>
        /// A fresh subfolder name per host, so the config and documents directories the app uses
        /// belong to this run alone and Stop can delete them.
        /// </summary>
        private readonly string mySubDir = "\\ExtensionsTests" + Guid.NewGuid().ToString("N");
        private readonly NorraRiaApp myApp;
        /// <summary>
        /// A unique folder under the temp path with a jobs folder inside; the files the cncDroid
        /// server writes land here, and Stop deletes the parent, which also removes anything
        /// written one level above.
        /// </summary>
        public readonly string ServerDirectory = Path.Combine(Path.GetTempPath(), "ext-" + Guid.NewGuid().ToString("N"), "jobs");

        public static AppHost Create(string aLicenseServerUrl, string aConfigFile)
        {
            // The config file is written before the domain is created, since the domain's setup
            // names it as its configuration file.
            File.WriteAllText(aConfigFile, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"LicenseServerUrl\" value=\""
                + aLicenseServerUrl + "\" /></appSettings></configuration>");
            // The folder holding this assembly becomes the domain's base, so the new domain loads
            // the same dlls.
            var dir = Path.GetDirectoryName(new Uri(typeof(AppHost).Assembly.CodeBase).LocalPath);
            var domain = AppDomain.CreateDomain("Extensions", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = aConfigFile });
            // The constructor runs inside the new domain; the caller gets a proxy, as AppHost
            // derives from MarshalByRefObject.
            return (AppHost)domain.CreateInstanceAndUnwrap(typeof(AppHost).Assembly.FullName, typeof(AppHost).FullName);
        }

        public AppHost()
        {
            // The server directory exists before the app is built with settings that name it.
            Directory.CreateDirectory(ServerDirectory);
            var settings = new GeneralSettings();
            settings.ServerSettings.Directory = ServerDirectory;
            myApp = new NorraRiaApp(new EntrySelmerex(), "", settings, mySubDir, 0);
        }

        public bool TcpipLicensed() => LicChecker.IsLicenseAvailable("TCPIP");

        private static Plc OpenPlc()
        {
            var plc = new Plc(CpuType.S71500, "127.0.0.1", 0, 1);
            plc.Open();
            return plc;
        }

        /// <summary>
        /// Both helpers act on the data block from byte offset 0, the offset the JSON fields below
        /// use.
        /// </summary>
        public void WritePlc(int aDb, byte[] aBytes) => OpenPlc().WriteBytes(DataType.DataBlock, aDb, 0, aBytes);

        public byte[] ReadPlc(int aDb, int aCount) => OpenPlc().ReadBytes(DataType.DataBlock, aDb, 0, aCount);

        /// <summary>
        /// One S7 client of the stand-in PLC from its JSON settings, with the channel "Count" read from data block
        /// aDb and "Speed" = "1,5" to be written on action into block aDb + 1; one exchange, either by the S7
        /// manager itself or by the window's communication tick. Returns the two channels' values after it.
        /// </summary>
        public string[] ExchangeWithPlc(int aDb, bool aThroughTheTick)
        {
            GeneralSettings settings = myApp.Document.Settings;
            // Clients and links are cleared first, so with the shared host each call sees only its
            // own client and its two channels.
            settings.TcpServerClient.Clients.Clear();
            settings.DataChannelLinks.Clear();
            settings.TcpServerClient.Clients.Add(new TcpClientSettings
            {
                TcpClientMode = TcpClientMode.S7PLC, On = true, S7PLCSettings = new S7PLCSettings { JsonConfig =
                    "{ \"CpuType\": \"S71500\", \"IpAddress\": \"127.0.0.1\", \"DbNumberRead\": " + aDb + ", \"DbNumberWrite\": " + (aDb + 1)
                    + ", \"FieldsRead\": [ { \"Name\": \"Count\", \"Type\": \"INT\", \"ByteOffset\": 0 } ],"
                    + " \"FieldsWrite\": [ { \"Name\": \"Speed\", \"Type\": \"REAL\", \"ByteOffset\": 0 } ] }" }
            });
            // The links match the JSON fields by name only: Count is the read field and Speed the
            // written one.
            var read = new DataChannelLink { Command = ActionCommand.Received_Undefined, DataChannel = new DataChannel { Name = "Count" } };
            var send = new DataChannelLink { Command = ActionCommand.Send_Undefined, TransmissionType = TransmissionType.OnAction,
                DataChannel = new DataChannel { Name = "Speed", Value = "1,5" } };
            settings.DataChannelLinks.Add(read);
            settings.DataChannelLinks.Add(send);

            // Through the tick, the app's private ProcessCommunicationAsync is called by
            // reflection; otherwise the S7 manager's exchange is called directly. Either way the
            // result is a Task to wait on.
            Task exchange = aThroughTheTick
                ? (Task)typeof(NorraRiaApp).GetMethod("ProcessCommunicationAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(myApp, null)
                : myApp.S7Plc.ProcessCommunicationAsync();
            WaitFor(() => exchange.IsCompleted);
            // Wait on a completed task rethrows any fault of the exchange as an
            // AggregateException, so a failed exchange fails the test.
            exchange.Wait();
            return new[] { read.DataChannel.Value, send.DataChannel.Value };
        }

        /// <summary>"Request licence" in the licence dialog; returns what the client and the dialog wrote.</summary>
        public string RequestLicenceInDialog()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // The synchronized wrapper makes writes from any thread safe, and the finally puts the
            // old writer back even when the dialog or the wait throws.
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                using (var dialog = new DlgLicense(myApp))
                {
                    dialog.Show();
                    ((SimpleButton)typeof(DlgLicense).GetField("simpleButtonGet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    // The dialog is closed only after the refusal text appears in the captured
                    // output.
                    WaitFor(() => output.ToString().Contains("Benutzer nicht gefunden"));
                    dialog.Close();
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        /// <summary>The cncDroid server as the window starts it, on a free port set in the module's settings file.</summary>
        public int StartDroidServer()
        {
            // Port 0 lets the system pick a free port, which is read and the probe stopped so the
            // server can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string configDir = new C_norraRia().GetConfigDirectory(mySubDir);
            Directory.CreateDirectory(configDir);
            // The port goes into the module's settings in the app's config directory before
            // InitServer is called.
            new cncDroidModuleSettings(configDir).ServerTCPPort = port;
            myApp.InitServer(true);
            // The port is read back from the started module, so the test connects where the server
            // reports it listens.
            return myApp.IcncDroidModule.ServerTCPPort;
        }

        public void Stop()
        {
            // The server is stopped before the app is disposed; the null check covers a host whose
            // server was never started.
            myApp.IcncDroidModule?.StopServer();
            myApp.Dispose();
            Directory.Delete(Path.GetDirectoryName(ServerDirectory), true);
            // Both per-run directories are removed only if they exist.
            foreach (string dir in new[] { new C_norraRia().GetConfigDirectory(mySubDir), new C_norraRia().GetMyDocumentsDirectory(mySubDir) })
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
        }

        /// <summary>
        /// Returning null gives the proxy an unlimited lease, so the host in the other domain stays
        /// reachable for as long as tests hold it.
        /// </summary>
        public override object InitializeLifetimeService() => null;
    }

    public class AppHostFixture : IDisposable
    {
        private readonly string myConfig = Path.GetTempFileName();
        public readonly RefusingLicenseServer LicenseServer;
        public readonly AppHost Host;

        public AppHostFixture()
        {
            // The licence server's free port is found the same way as the cncDroid server's, and
            // its URL ends with a slash.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            LicenseServer = new RefusingLicenseServer(url);
            LicenseServer.Start();
            // The host is created after the licence server is listening, so the app in the domain
            // can reach it from the start.
            Host = AppHost.Create(url, myConfig);
        }

        public void Dispose()
        {
            // The host stops first, while the licence server still runs; the config file written
            // by Create is removed last.
            Host.Stop();
            LicenseServer.Dispose();
            File.Delete(myConfig);
        }
    }

    /// <summary>
    /// IClassFixture gives every test here the same fixture instance, so all share one domain, app
    /// and licence server; the PLC tests use different data blocks to keep their data apart.
    /// </summary>
    public class ExtensionsTests : IClassFixture<AppHostFixture>
    {
        private readonly AppHost myHost;

        public ExtensionsTests(AppHostFixture aFixture)
        {
            myHost = aFixture.Host;
        }

        [Fact]
        public void S7ManagerReadsAndWritesTheFieldsOfItsJsonSettingsOnTheStandInPlc()
        {
            // Bytes 0x01, 0x02 at offset 0 are the big-endian INT 1 × 256 + 2 = 258.
            myHost.WritePlc(9120, new byte[] { 0x01, 0x02 });
            // "Count" takes the INT read from the PLC; "Speed" is written as a big-endian REAL and, being an
            // OnAction value, cleared once written.
            Assert.Equal(new[] { "258", "" }, myHost.ExchangeWithPlc(9120, aThroughTheTick: false));
            // 1.5 as a big-endian IEEE 754 single is 0x3FC00000, found at offset 0 of the write
            // block 9121.
            Assert.Equal(new byte[] { 0x3F, 0xC0, 0, 0 }, myHost.ReadPlc(9121, 4));
        }

        [Fact]
        public void WithoutTcpipLicenceTheCommunicationTickLeavesThePlcAlone()
        {
            // No TCPIP licence is checked first, so the asserts that follow rest on it.
            Assert.False(myHost.TcpipLicensed());
            myHost.WritePlc(9130, new byte[] { 0x01, 0x02 });
            // Through the tick nothing is exchanged: Count stays empty, Speed keeps 1,5 and block
            // 9131 stays four zero bytes.
            Assert.Equal(new[] { "", "1,5" }, myHost.ExchangeWithPlc(9130, aThroughTheTick: true));
            Assert.Equal(new byte[4], myHost.ReadPlc(9131, 4));
        }

        [Fact]
        public void LicenceDialogRequestIsRefusedByTheServerAndNoTcpipLicenceFollows()
        {
            // The captured output must show Forbidden and the server's message, and still no TCPIP
            // licence may follow.
            string output = myHost.RequestLicenceInDialog();
            Assert.Contains("Forbidden", output);
            Assert.Contains("Benutzer nicht gefunden", output);
            Assert.False(myHost.TcpipLicensed());
        }

        [Fact]
        public void SendCommandsWritesTheFileUnderTheServerDirectoryAndRefusesANameThatEscapesIt()
        {
            int port = myHost.StartDroidServer();
            // The command manager gets one instance of every concrete BaseCommand type in its
            // assembly, so CreateCommand can parse any frame kind the server sends.
            var protocol = new CALBEROProtocolService(new DefaultCommandManager(typeof(BaseCommand).Assembly.GetTypes()
                .Where(t => typeof(BaseCommand).IsAssignableFrom(t) && !t.IsAbstract).Select(t => (ICommunicationCommand)Activator.CreateInstance(t)).ToList()));
            using (var tcp = new TcpClient())
            {
                tcp.Connect(IPAddress.Loopback, port);
                NetworkStream stream = tcp.GetStream();
                // A read blocks at most five seconds and then throws, so a silent server fails the
                // test instead of hanging it.
                stream.ReadTimeout = 5000;
                void Send(BaseCommand aCommand)
                {
                    // Version 4 matches the version the client announces in the handshake and the
                    // one CreateCommand is told to parse.
                    aCommand.ProtocolVersion = 4;
                    byte[] data = protocol.CreateData(aCommand);
                    stream.Write(data, 0, data.Length);
                }
                byte[] ReadBytes(int aCount)
                {
                    var buffer = new byte[aCount];
                    // Read may return fewer bytes than asked, so it loops; zero means the peer
                    // closed and fails the test.
                    for (int got = 0, n; got < aCount; got += n)
                        Assert.True((n = stream.Read(buffer, got, aCount - got)) > 0, "connection closed");
                    return buffer;
                }
                // Frames are read until one of the wanted kind; what else the server sends meanwhile is skipped.
                T Read<T>() where T : BaseCommand
                {
                    while (true)
                    {
                        byte[] head = ReadBytes(12);
                        // The 12-byte head holds a length at offset 8; the frame is completed with
                        // that many bytes plus two, then parsed as a whole.
                        byte[] frame = head.Concat(ReadBytes(BitConverter.ToInt32(head, 8) + 2)).ToArray();
                        if (protocol.CreateCommand(frame, 0, frame.Length, 4, out int consumed) is T command)
                            return command;
                    }
                }

                // The handshake follows the server's order, the version request first and then
                // hello, and each answer carries the Id of the request it answers.
                Send(new GetProtocolVersionResponseCommand { SourceId = Read<GetProtocolVersionCommand>().Id, ProtocolVersionNb = 4 });
                Send(new HelloResponseCommand { SourceId = Read<HelloCommand>().Id });
                // The escaping name is sent first; both sends must get a response whose SourceId
                // is the request's Id, so even a refused name is answered.
                foreach (string name in new[] { "..\\escaped.nc", "job.nc" })
                {
                    var commands = new SendCommandsCommand { FileName = name, Commands = "G0 X1\nM30\n" };
                    Send(commands);
                    Assert.Equal(commands.Id, Read<SendCommandsResponseCommand>().SourceId);
                }
            }
            // Only job.nc lands in the server directory; escaped.nc must not appear one level
            // above it.
            Assert.Equal("G0 X1\nM30\n", File.ReadAllText(Path.Combine(myHost.ServerDirectory, "job.nc")));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(myHost.ServerDirectory), "escaped.nc")));
        }
    }
}
