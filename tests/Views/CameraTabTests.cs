using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using norraRia.easyMarker.Interop;
using Tests.EasyMarker;
using Tests.Support;
using Xunit;

namespace Tests.Views
{
    /// <summary>
    /// The main window with the shipped work space (2D view, camera and 3D view as tabs of one container) and the
    /// easyMarker module that InitVideo finds beside the program: the capture follows the chosen tab.
    /// </summary>
    public class CameraTabTests : MainWindowOnEmulator
    {
        public CameraTabTests() : base("CameraTabTests", s => { CopyShippedWorkspace(); NewLocator(); EasyMarkerModuleTests.Locator(); }) { }

        /// <summary>The locator keeps one module (and its video control) for the process: this window gets a new one, and leaves it.</summary>
        private static void NewLocator() => typeof(ServiceLocator).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        private static void CopyShippedWorkspace()
        {
            string aTarget = new C_norraRia().GetConfigDirectory("\\CameraTabTests") + "\\workspaces\\";
            if (Directory.Exists(aTarget)) Directory.Delete(aTarget, true);
            Directory.CreateDirectory(aTarget);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(CameraTabTests).Assembly.Location), "workspaces", "default.xml"), aTarget + "default.xml");
        }

        public override void Dispose()
        {
            Field<IeMModule>(myApp, "myModule").StopVideoCapture();
            NewLocator();
            base.Dispose();
        }

        [Fact]
        public void ChoosingTheCameraTabStartsTheCapture()
        {
            DockPanel aCamera = Field<DockPanel>(myApp, "dockPanelCamera");
            Field<BarCheckItem>(myApp, "barCheckItemTFormCamera").Checked = true;   // Window > Camera
            DockPanel aViews = (DockPanel)aCamera.Parent;
            Assert.Same(aViews, Field<DockPanel>(myApp, "dockPanel2DView").Parent);

            int aFrames = 0;
            Field<IeMModule>(myApp, "myModule").OnCameraImageUpdated += a => aFrames++;
            aViews.ActiveChild = aCamera;

            Assert.True(WaitFor(() => aFrames > 0));
            Control aVideoControl = Field<Control>(Field<Control>(myApp, "markerControl"), "panelControlCamera").Controls[0];
            PictureBox aVideo = aVideoControl.Controls.OfType<PictureBox>().Single();
            Assert.Equal(new Size(640, 480), aVideo.Image.Size);
        }
    }
}
