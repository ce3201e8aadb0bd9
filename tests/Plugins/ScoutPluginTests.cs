/*
 * Calls ScoutPlugin directly. The machine is a real Connector joined over LAN to a fresh
 * controller emulator, and the service endpoint points at a locally started server. The
 * constructor works in order: it starts the server, connects and waits until the connector is
 * Ready, then saves the endpoint in a new temporary folder. Run passes that folder to the plug-in
 * in PluginArgs, along with the autostart flag, function name and argument dictionary. Dispose
 * stops any monitoring the plug-in started before it releases the connector, emulator and server,
 * then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.Formulary;
using eldaVel.Common2;
using norraRia.iPlugin;
using Scout.SolnoNia;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;
using Server = ScoutServer.ScoutServer;
using static Tests.Support.MainWindowOnEmulator;

namespace Tests.Plugins
{
    /// <summary>
    /// The Scout plug-in, called as PluginManager calls it ("Scout integration" with a function name),
    /// with the controller emulator as the machine and the stand-in Scout service as its server.
    /// </summary>
    public class ScoutPluginTests : IDisposable
    {
        private readonly Server myServer = Server.OnFreePort();
        private readonly Emu myEmulator = new Emu();
        private readonly Connector myConnector = new Connector(Path.GetTempPath(), null);
        private readonly MachInfo myMachInfo = new MachInfo { AppName = "norraRia", MachineName = "Mill 1" };
        /// <summary>
        /// A new GUID folder for each test instance, so settings saved by one test are not found by
        /// another.
        /// </summary>
        private readonly string myDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly ScoutPlugin myPlugin = new ScoutPlugin();

        private readonly Dictionary<string, object> myUser = new Dictionary<string, object>
        {
            { "FirmName", "Firm" }, { "UserName", "jdoe" }, { "FirstName", "John" }, { "Surname", "Doe" }, { "UserEmail", "jdoe@example.com" }
        };

        public ScoutPluginTests()
        {
            myServer.Start();
            SMCSettings settings = new SMCSettings();
            settings.ConnectionByUSB = false;
            settings.SMCType = SMC.LAN_SMC;
            settings.Lan.IP = myEmulator.IP;
            settings.Lan.Port = myEmulator.Port;
            myConnector.SMCSettings = settings;
            myConnector.Enable();
            // Asserted here so that a connector that never gets Ready fails the test at this
            // point, not inside a plug-in call.
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            // The plug-in's setting points its client at the stand-in server.
            PluginContext context = new PluginContext();
            context.Initialize("scoutplugin", myDir, new Version(1, 0));
            context.SettingsService.SaveSettings(new Scout.SolnoNia.Data.Settings { ServiceEndpointUrl = myServer.Url });
        }

        public void Dispose()
        {
            // Disposed first, while the connector and server that the monitoring uses are still
            // up. The null-conditional covers tests that never started monitoring.
            myPlugin.MachineMonitoring?.Dispose();
            myConnector.Disable();
            myEmulator.Dispose();
            myServer.Dispose();
            Directory.Delete(myDir, true);
        }

        private PluginResult Run(bool aAutostart, string aFunction, Dictionary<string, object> aArgs)
        {
            // myDir fills both folder arguments, and it is the folder where the constructor saved
            // the endpoint setting.
            return ((IPlugin)myPlugin).Execute(new PluginArgs(myConnector, myDir, myDir, new PolygonList(Dimension.Level2D), new PolygonList(Dimension.Level2D),
                1, 1, new PointD4D(1, 1, 1, 1), aAutostart, aFunction, myMachInfo, null, aArgs));
        }

        [Fact]
        public void SignUpReachesTheServiceAndReturnsItsAnswer()
        {
            PluginResult first = Run(false, "SignUp", myUser);
            // Both sign-ups use the same emulator serial. The server accepts the first and refuses
            // the second with an error that names the serial.
            PluginResult second = Run(false, "SignUp", myUser);

            Assert.True((bool)first.ResultData["IsSuccess"]);
            Assert.NotNull(myServer.ActivationKeyOf(Connector.C_EmulatorSn));
            Assert.False((bool)second.ResultData["IsSuccess"]);
            Assert.Equal("machine " + Connector.C_EmulatorSn + " is already signed up", second.ResultData["ErrorMsg"]);
        }

        [Fact]
        public void GetQueuesInfosListsTheQueueThatTheServiceHolds()
        {
            Run(false, "SignUp", myUser);
            // The server returns the id it gave the queue, which is compared with the listed queue
            // below.
            long id = myServer.AddQueue(Connector.C_EmulatorSn, "Queue A", 1, Tuple.Create("ball.nc", new byte[] { 71, 48 }, 2));
            // Started as a macro starts it: the monitoring sends the machine state once activated.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            // Activate works only with the key the server issued to this serial at sign-up above.
            Run(true, "Activate", new Dictionary<string, object> { { "ActivationKey", myServer.ActivationKeyOf(Connector.C_EmulatorSn) } });

            PluginResult result = null;
            // Polled until the queue is listed and ready. The result variable keeps the last
            // answer, so the asserts read the answer that passed.
            Assert.True(WaitFor(() =>
            {
                result = Run(false, "GetQueuesInfos", new Dictionary<string, object>());
                return (int)result.ResultData["Count"] == 1 && (bool)result.ResultData["Queues[0].IsReady"];
            }));
            Assert.Equal(id, result.ResultData["Queues[0].Id"]);
            Assert.Equal("Queue A", result.ResultData["Queues[0].Name"]);
            Assert.Equal(1, result.ResultData["Queues[0].Priority"]);
            // By now the monitoring has delivered a machine state to the server.
            Assert.NotNull(myServer.StateOf(Connector.C_EmulatorSn));
        }

        [Fact]
        public void AFunctionThePluginLacksIsAnUnknownCommand()
        {
            PluginResult result = Run(false, "NoSuchFunction", new Dictionary<string, object>());

            Assert.False((bool)result.ResultData["IsSuccess"]);
            Assert.Equal("unknown command", result.ResultData["ErrorMsg"]);
        }
    }
}
