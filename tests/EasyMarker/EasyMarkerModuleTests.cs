/*
 * Gets the marker module the way the main program does, from the ServiceLocator, and initialises
 * it with a fake machine and a new settings folder for each test. The fake machine records every
 * position it is sent to and reports where it arrived through FoundAt, so a test can make markers
 * appear away from where the drawing puts them. Locator points the domain's application base at
 * the tests' folder only while the locator is made. Square builds recognition settings for one
 * square object, which the recognition runs then work on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.FrameGrabber;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.easyMarker.Model;
using Xunit;

namespace Tests.EasyMarker
{
    /// <summary>
    /// The easyMarker module as NorraRiaApp.InitVideo gets it: from the ServiceLocator (MEF over the
    /// norraRia.easyMarker*.dll beside the tests), initialized with a machine and a settings folder.
    /// </summary>
    public class EasyMarkerModuleTests
    {
        /// <summary>
        /// GoTo ignores z, records the requested point and sets Position from FoundAt. MoveTo moves
        /// relative to that reported position, and IsMoving is always false.
        /// </summary>
        private class Machine : IeMMachine
        {
            /// <summary>
            /// Identity by default: each marker is found exactly where the machine was sent.
            /// </summary>
            public Func<eMVector, eMVector> FoundAt = target => target;
            public readonly List<eMVector> Targets = new List<eMVector>();
            public eMVector Position { get; private set; }
            public bool IsMoving { get { return false; } }
            public bool GoTo(double x, double y, double z)
            {
                Targets.Add(new eMVector(x, y));
                Position = FoundAt(new eMVector(x, y));
                return true;
            }
            public bool MoveTo(double offsetX, double offsetY) { return GoTo(Position.X + offsetX, Position.Y + offsetY, 0); }
        }

        /// <summary>
        /// The ServiceLocator scans the program folder once; under the runner (-noappdomain, Mono) that
        /// is the runner's folder, so it is the tests' folder while the locator is made.
        /// </summary>
        internal static ServiceLocator Locator()
        {
            // The setup object is changed in place through a non-public property, and its base is
            // put back in the finally whatever the lookup does.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            string runnerBase = setup.ApplicationBase;
            setup.ApplicationBase = Path.GetDirectoryName(typeof(EasyMarkerModuleTests).Assembly.Location);
            try
            {
                // a main window of another test may have made the locator while the base was elsewhere
                FieldInfo made = typeof(ServiceLocator).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
                // A cached locator that found no module is discarded, so Instance builds a new one
                // while the base is the tests' folder; a locator that already has modules is kept.
                if (made.GetValue(null) is ServiceLocator old && !old.GetInstances<IeMModule>().Any())
                    made.SetValue(null, null);
                return ServiceLocator.Instance;
            }
            finally
            {
                setup.ApplicationBase = runnerBase;
            }
        }

        private static IeMModule InitVideo(Machine machine, out string settingsDirectory)
        {
            // Each call gets its own random folder, so the key files and settings of one test
            // never reach another.
            settingsDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(settingsDirectory);
            var module = Locator().GetInstance<IeMModule>();
            // The empty list of XmlElement means the module starts with no stored settings.
            module.InitModule(new eMModuleSettings(machine, settingsDirectory, "en-US", new List<XmlElement>()));
            return module;
        }

        private static eMRecognitionSettings Square(double size)
        {
            var square = new eMVectorObject { ObjectSpace = eMObjectSpaceType.Workplace };
            // The corners 0,0, size,0, size,size and 0,size get indexes 0 to 3 in that
            // counter-clockwise order.
            square.Points.AddRange(new[] { new eMVector(0, 0), new eMVector(size, 0), new eMVector(size, size), new eMVector(0, size) }
                .Select((p, i) => new eMVectorIdx(p, i)));
            var settings = new eMRecognitionSettings(false);
            settings.Objects.Add(square);
            return settings;
        }

        [Fact]
        public void WithoutKeyFileTheTrialIsWhatModuleContextComputes()
        {
            string dir;
            var module = InitVideo(new Machine(), out dir);

            Assert.True(module.SetMachineID("SN-1"));
            Assert.True(module.IsModuleActivated);
            // With no key file present, the locator's ModuleContext reports 30 for TrialDaysLeft.
            Assert.Equal(30, Locator().GetInstance<ModuleContext>().TrialDaysLeft);
        }

        [Fact]
        public void AnUnreadableKeyFileKeepsTheModuleLocked()
        {
            string dir;
            var module = InitVideo(new Machine(), out dir);
            // These three bytes are not valid key file content, and the assertions expect that to
            // block activation.
            File.WriteAllBytes(Path.Combine(dir, "easyMarker.dat"), new byte[] { 1, 2, 3 });

            Assert.False(module.SetMachineID("SN-1"));
            Assert.False(module.IsModuleActivated);
            module.IsMarkerManualMode = true;
            // Even with manual marker mode on, recognition does not start while the module is
            // locked.
            Assert.False(module.ExecuteRecognition(Square(10)));
        }

        [Fact]
        public void CaptureDeliversThePlainImageOfTheStandInCamera()
        {
            string dir;
            var module = InitVideo(new Machine(), out dir);
            int frames = 0;
            CameraImageUpdatedHandler counter = args => frames++;
            module.OnCameraImageUpdated += counter;

            // a Windows Forms timer (the frame grabber's) ticks only on a thread that has a message
            // queue, as the program's UI thread has; a run of another test may have left the capture on
            Application.DoEvents();
            // Stopping first resets a capture that another test left running; the handler counts
            // every frame and is removed afterwards.
            module.StopVideoCapture();
            module.StartVideoCapture();
            // Messages are pumped until the first frame arrives, for at most 10 seconds.
            for (var end = DateTime.Now.AddSeconds(10); frames == 0 && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            module.StopVideoCapture();
            module.OnCameraImageUpdated -= counter;

            Assert.True(module.HasCameraSet);
            // the Basler interface is not offered: its pylon library is not installed here
            Assert.Equal(new[] { "VGA USB", "VGA USB #2" }, module.GetAvailableCameraInterfaces().Select(i => i.Name).OrderBy(n => n));
            Assert.True(frames > 0);
            // TargetBitmap is reached through the IFrameGrabberClient interface that the module
            // implements; the frame is 640 by 480 with grey 128,128,128 at its centre.
            Bitmap frame = ((IFrameGrabberClient)module).TargetBitmap;
            Assert.Equal(new Size(640, 480), frame.Size);
            Assert.Equal(Color.FromArgb(128, 128, 128), frame.GetPixel(320, 240));
        }

        [Fact]
        public void ARecognitionRunReportsTheTransformedObjectThroughOnRecognized()
        {
            // the markers are found 10 % further out in X than the drawing says
            var machine = new Machine { FoundAt = p => new eMVector(p.X * 1.1, p.Y) };
            string dir;
            var module = InitVideo(machine, out dir);
            module.SetMachineID("SN-1");
            eMRecognitionResult result = null;
            RecognitionHandler handler = r => result = r;
            module.OnRecognized += handler;
            module.IsMarkerManualMode = true;

            Assert.True(module.ExecuteRecognition(Square(10)));
            // One accept is given per corner marker; the fourth completes the run and raises
            // OnRecognized.
            for (int i = 0; i < 4; i++)
                module.AcceptCurrentPositionAsMarker();
            module.OnRecognized -= handler;

            // markers sit 10 mm outside the object's corners, counter-clockwise from min X / min Y
            Assert.Equal(new[] { new eMVector(-10, -10), new eMVector(20, -10), new eMVector(20, 20), new eMVector(-10, 20) }, machine.Targets);
            // machine.Targets, checked just above, holds the requested points before FoundAt
            // scales them, each corner moved 10 outward in X and Y; the run itself must end in
            // Success.
            Assert.Equal(eMRecognitionResultType.Success, result.ResultType);
            var output = result.RecognizedObjects.Single().OutputObject;
            Assert.Equal(new[] { 0, 1, 2, 3 }, output.Select(p => p.Index));
            // Corner 2 is drawn at 10,10 and found at 11,10, so the output follows the 1.1 scale
            // in X; values are compared to six decimal places.
            Assert.Equal(11, output[2].Point.X, 6);
            Assert.Equal(10, output[2].Point.Y, 6);
        }

        [Fact]
        public void StoppingARunReportsCanceled()
        {
            string dir;
            var module = InitVideo(new Machine(), out dir);
            module.SetMachineID("SN-1");
            eMRecognitionResult result = null;
            RecognitionHandler handler = r => result = r;
            module.OnRecognized += handler;
            module.IsMarkerManualMode = true;

            Assert.True(module.ExecuteRecognition(Square(10)));
            module.AcceptCurrentPositionAsMarker();
            // Idling after the first of four markers ends the run, which reports Canceled with no
            // objects.
            module.ExecuteIdle(true);
            module.OnRecognized -= handler;

            Assert.Equal(eMRecognitionResultType.Canceled, result.ResultType);
            Assert.Empty(result.RecognizedObjects);
        }

        [Fact]
        public void CalibrationIsSavedWhereTheStatusCheckerReadsTheEnabledFlag()
        {
            string dir;
            var module = InitVideo(new Machine(), out dir);
            var checker = Locator().GetInstance<IeMStatusChecker>();
            List<XmlElement> saved = null;
            SaveSettingsHandler save = args => saved = args.Settings;
            module.SaveSettingsRequest += save;
            // The checker is enabled only around the calibration and is switched off again
            // afterwards.
            checker.IsModuleEnabled = true;

            using (var host = new Form())
            {
                host.Controls.Add(module.ShowCalibrationControl());
                host.Show();
                // The calibration control is the host's only child, and its single FlowLayoutPanel
                // holds the numeric inputs and one button.
                var bar = host.Controls[0].Controls.OfType<FlowLayoutPanel>().Single();
                bar.Controls.OfType<NumericUpDown>().Last().Value = 120;
                bar.Controls.OfType<Button>().Single().PerformClick();
                // The module is told the control is hidden before the host form is disposed.
                module.CurrentModuleControlHidden();
            }
            module.SaveSettingsRequest -= save;
            checker.IsModuleEnabled = false;

            Assert.True(module.IsCalibrated);
            // The settings caught from SaveSettingsRequest make the checker report the module as
            // enabled, while null does not.
            Assert.True(checker.CheckIsModuleEnabled(saved));
            Assert.False(checker.CheckIsModuleEnabled(null));
        }
    }
}
