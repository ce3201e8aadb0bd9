using System.IO;
using De.Selmerex.NorraRia;
using DevExpress.XtraBars.Docking;
using Tests.Support;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// The work space that ships in the program's workspaces folder (Program copies it into the
    /// configuration folder) is applied by the main window's InitWorkspace: the 2D view shows.
    /// </summary>
    public class WorkspaceTests : MainWindowOnEmulator
    {
        public WorkspaceTests() : base("WorkspaceTests", s => CopyShippedWorkspace()) { }

        private static void CopyShippedWorkspace()
        {
            string aTarget = new C_norraRia().GetConfigDirectory("\\WorkspaceTests") + "\\workspaces\\";
            if (Directory.Exists(aTarget)) Directory.Delete(aTarget, true);
            Directory.CreateDirectory(aTarget);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(WorkspaceTests).Assembly.Location), "workspaces", "default.xml"), aTarget + "default.xml");
        }

        [Fact]
        public void TheShippedDefaultWorkspaceShowsThe2DView()
        {
            Assert.Equal(DockVisibility.Visible, Field<DockPanel>(myApp, "dockPanel2DView").Visibility);
        }
    }
}
