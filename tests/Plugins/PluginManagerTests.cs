/*
 * Exercises the window's PluginManager against four plug-in assemblies. The base constructor's
 * callback, PutPlugins, copies the DLLs and saves the Scout plug-in's endpoint setting before the
 * window loads its plug-ins. That callback is static, so the server URL reaches it through the
 * static myNewServer, which the instance field initializer sets before the base constructor runs.
 * Each test calls Manager.Do with a plug-in name, and in some tests a function name and arguments,
 * then checks the PluginResult or the document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using eldaVel.Common2;
using norraRia.iPlugin;
using Tests.Support;
using Xunit;
using Server = ScoutServer.ScoutServer;

namespace Tests.Plugins
{
    /// <summary>
    /// The plug-ins run through the main window's PluginManager, with the plug-in DLLs in the
    /// plugins folder of its config folder and the Scout plug-in's setting pointing at the stand-in server.
    /// </summary>
    public class PluginManagerTests : MainWindowOnEmulator
    {
        private const string C_Config = "PluginManagerTests";
        // A field initializer runs before the base constructor, so the server is there when the plug-ins are put.
        private readonly Server myServer = myNewServer = Server.OnFreePort();
        /// <summary>
        /// Static only so that the static PutPlugins can read the URL. Each test instance
        /// overwrites it with its own server.
        /// </summary>
        private static Server myNewServer;
        private static string PluginDir => new C_norraRia().GetConfigDirectory("\\" + C_Config) + "\\plugins";

        public PluginManagerTests() : base(C_Config, s => PutPlugins()) { }

        // Before the window is made (it loads the plug-ins when it starts), as the user puts them there.
        private static void PutPlugins()
        {
            Directory.CreateDirectory(PluginDir);
            foreach (Type type in new[] { typeof(FirstPlugin.PluginSample), typeof(LoadFile.Load), typeof(eldaVel.pathOffset.PathOffsetPlugin), typeof(Scout.SolnoNia.ScoutPlugin) })
                File.Copy(type.Assembly.Location, Path.Combine(PluginDir, Path.GetFileName(type.Assembly.Location)), true);
            PluginContext context = new PluginContext();
            // The endpoint is saved under the key "scoutplugin" in a config folder inside the
            // plugins folder.
            context.Initialize("scoutplugin", PluginDir + "\\config", new Version(1, 0));
            context.SettingsService.SaveSettings(new Scout.SolnoNia.Data.Settings { ServiceEndpointUrl = myNewServer.Url });
        }

        public override void Dispose()
        {
            base.Dispose();
            myServer.Dispose();
        }

        private PluginManager Manager => myApp.PluginManager;

        [Fact]
        public void ThePlugInNamesComeFromTheDllsInThePluginsFolder()
        {
            // The SortedSet makes the check independent of the order in which the manager finds
            // the DLLs.
            Assert.Equal(new[] { "Load file", "My first plugin", "Path offset", "Scout integration" }, new SortedSet<string>(Manager.GetPlugInNames()));
            Assert.Equal("Load the file ball.nc", Manager.GetDescription("Load file"));
        }

        [Fact]
        public void MyFirstPluginShiftsTheDrawing()
        {
            PolygonList vectors = myApp.Document.CncEditor.GetVectors();
            vectors.List.Clear();
            // The drawing is reduced to one point at X 250, Y 100. After the Yes answer the
            // plug-in adds 1000 to both, giving 1250 and 1100.
            vectors.List.Add(new Polygon(250, 100, 0, 1).ToByteArray());
            // MessageBoxAnswer sets Yes on every modal form every 50 ms, so the plug-in's question
            // cannot block the test thread.
            using (new MessageBoxAnswer(DialogResult.Yes))
                Manager.Do("My first plugin");

            Assert.Equal(1250f, Polygon.GetX(vectors.List[0]));
            Assert.Equal(1100f, Polygon.GetY(vectors.List[0]));
        }

        [Fact]
        public void LoadAsksForBallNc()
        {
            PluginResult result;
            using (new MessageBoxAnswer(DialogResult.OK))
                result = Manager.Do("Load file", true, "", true, null);

            // The manager keeps the very same result object in its PluginResult property.
            Assert.Equal(PluginDir + "\\ball.nc", result.LoadFile);
            Assert.Same(result, Manager.PluginResult);
        }

        [Fact]
        public void PathOffsetOffsetsAPolygonList()
        {
            PolygonList inList = new PolygonList(Dimension.Level2D);
            for (int i = 0; i <= 4; i++)
            {
                // For i = 0 to 4 the points run (0,0), (20,0), (20,20), (0,20) and (0,0). An i % 4
                // of 1 or 2 gives X 20, an i % 4 of 2 or 3 gives Y 20, and i = 4 closes the
                // square.
                Polygon p = new Polygon(i % 4 == 1 || i % 4 == 2 ? 20 : 0, i % 4 >= 2 ? 20 : 0, 0, 1);
                if (i == 0) p.SetUp();
                inList.List.Add(p.ToByteArray());
            }
            // A diameter of 6 puts the offset path 3 from the contour. The square's left edge at X
            // 0 therefore moves to X -3, which the assert looks for.
            inList.Tools.GetTool(1).Diameter = 6;
            inList.Tools.GetTool(1).RadiusPType = RadiusType.ExternalClosed;
            PolygonList outList = new PolygonList(Dimension.Level2D);

            // The view redraws after the result (async void): in the program on the Windows Forms
            // context of Application.Run, set here too so that xunit does not wait for that redraw.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Manager.Do("Path offset", false, "", inList, outList, false, null);

            Assert.True(outList.List.Exists(p => Math.Abs(Polygon.GetX(p) + 3) < 0.01));
        }

        [Fact]
        public void ScoutSignUpAndQueuesReachTheServer()
        {
            myServer.Start();
            Dictionary<string, object> user = new Dictionary<string, object>
            {
                { "FirmName", "Firm" }, { "UserName", "jdoe" }, { "FirstName", "John" }, { "Surname", "Doe" }, { "UserEmail", "jdoe@example.com" }
            };
            // Both calls go to the same plug-in, and only the function name differs. SignUp
            // carries the user fields, and GetQueuesInfos asks for all queues, not only unread
            // ones.
            PluginResult signUp = Manager.Do("Scout integration", false, "SignUp", false, user);
            PluginResult queues = Manager.Do("Scout integration", false, "GetQueuesInfos", false, new Dictionary<string, object> { { "UnreadOnly", false } });

            Assert.True((bool)signUp.ResultData["IsSuccess"]);
            Assert.NotNull(myServer.ActivationKeyOf(Connector.C_EmulatorSn));
            Assert.Equal(0, queues.ResultData["Count"]);
        }

        [Fact]
        public void ANameThatNoPlugInHasRunsNothing()
        {
            // An unknown name still returns a result: no data, no polygon change, no job start and
            // no file to load.
            PluginResult result = Manager.Do("No such plugin", false, "", false, null);

            Assert.Empty(result.ResultData);
            Assert.False(result.IsPolygonListChanged || result.StartJob);
            Assert.Null(result.LoadFile);
        }
    }
}
