using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.Utility.CNC;
using eldaVel.Common2;
using norraRia.iPlugin;
using Xunit;
using Server = ScoutServer.ScoutServer;

namespace Tests.Plugins
{
    /// <summary>
    /// The main window as the program makes it, with the plug-in DLLs in its plugins folder and the
    /// Scout plug-in's setting pointing at the stand-in server.
    /// </summary>
    public sealed class AppWithPlugins : IDisposable
    {
        public readonly Server Server = Server.OnFreePort();
        public readonly string Dir;
        public readonly NorraRiaApp App;

        public AppWithPlugins()
        {
            string subDir = "\\PluginTests" + Guid.NewGuid().ToString("N");
            Dir = new C_norraRia().GetConfigDirectory(subDir);
            Directory.CreateDirectory(Dir + "\\plugins");
            foreach (Type type in new[] { typeof(FirstPlugin.PluginSample), typeof(LoadFile.Load), typeof(eldaVel.pathOffset.PathOffsetPlugin), typeof(Scout.SolnoNia.ScoutPlugin) })
                File.Copy(type.Assembly.Location, Dir + "\\plugins\\" + Path.GetFileName(type.Assembly.Location));
            Server.Start();
            PluginContext context = new PluginContext();
            context.Initialize("scoutplugin", Dir + "\\plugins\\config", new Version(1, 0));
            context.SettingsService.SaveSettings(new Scout.SolnoNia.Data.Settings { ServiceEndpointUrl = Server.Url, ForceLocalControllerSN = "SN-TEST" });
            // the program's UI thread has the Windows Forms context that the main window's tasks use
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            App = new NorraRiaApp(null, null, new De.Selmerex.NorraRia.Settings.GeneralSettings(), subDir, 0);
        }

        public void Dispose()
        {
            App.Dispose();
            Server.Dispose();
        }
    }

    public class PluginManagerTests : IClassFixture<AppWithPlugins>
    {
        private readonly AppWithPlugins myFixture;
        private PluginManager Manager => myFixture.App.PluginManager;

        public PluginManagerTests(AppWithPlugins aFixture)
        {
            myFixture = aFixture;
        }

        [Fact]
        public void ThePlugInNamesComeFromTheDllsInThePluginsFolder()
        {
            Assert.Equal(new[] { "Load file", "My first plugin", "Path offset", "Scout integration" }, new SortedSet<string>(Manager.GetPlugInNames()));
            Assert.Equal("Load the file ball.nc", Manager.GetDescription("Load file"));
        }

        [Fact]
        public void MyFirstPluginShiftsTheDrawing()
        {
            PolygonList vectors = myFixture.App.Document.CncEditor.GetVectors();
            vectors.List.Clear();
            vectors.List.Add(new Polygon(250, 100, 0, 1).ToByteArray());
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

            Assert.Equal(myFixture.Dir + "\\plugins\\ball.nc", result.LoadFile);
            Assert.Same(result, Manager.PluginResult);
        }

        [Fact]
        public void PathOffsetOffsetsAPolygonList()
        {
            PolygonList inList = new PolygonList(Dimension.Level2D);
            for (int i = 0; i <= 4; i++)
            {
                Polygon p = new Polygon(i % 4 == 1 || i % 4 == 2 ? 20 : 0, i % 4 >= 2 ? 20 : 0, 0, 1);
                if (i == 0) p.SetUp();
                inList.List.Add(p.ToByteArray());
            }
            inList.Tools.GetTool(1).Diameter = 6;
            inList.Tools.GetTool(1).RadiusPType = RadiusType.ExternalClosed;
            PolygonList outList = new PolygonList(Dimension.Level2D);

            Manager.Do("Path offset", false, "", inList, outList, false, null);

            Assert.True(outList.List.Exists(p => Math.Abs(Polygon.GetX(p) + 3) < 0.01));
        }

        [Fact]
        public void ScoutSignUpAndQueuesReachTheServer()
        {
            Dictionary<string, object> user = new Dictionary<string, object>
            {
                { "FirmName", "Firm" }, { "UserName", "jdoe" }, { "FirstName", "John" }, { "Surname", "Doe" }, { "UserEmail", "jdoe@example.com" }
            };
            PluginResult signUp = Manager.Do("Scout integration", false, "SignUp", false, user);
            PluginResult queues = Manager.Do("Scout integration", false, "GetQueuesInfos", false, new Dictionary<string, object> { { "UnreadOnly", false } });

            Assert.True((bool)signUp.ResultData["IsSuccess"]);
            Assert.NotNull(myFixture.Server.ActivationKeyOf("SN-TEST"));
            Assert.Equal(0, queues.ResultData["Count"]);
        }

        [Fact]
        public void ANameThatNoPlugInHasRunsNothing()
        {
            PluginResult result = Manager.Do("No such plugin", false, "", false, null);

            Assert.Empty(result.ResultData);
            Assert.False(result.IsPolygonListChanged || result.StartJob);
            Assert.Null(result.LoadFile);
        }
    }
}
