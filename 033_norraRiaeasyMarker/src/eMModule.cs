/*
 * Runs marker recognition for the host. MEF builds the module from a context, a frame grabber, a
 * recognizer, camera interfaces and transformators, and InitModule adds the machine and the
 * settings. ExecuteRecognition computes the marker positions of every object and moves the machine
 * to the first one. A 50 ms timer waits until the machine has settled and then switches to
 * recognizing. Each grabbed frame, or in manual mode the user's accept, records one marker and
 * moves on to the next. After the last marker every object is transformed and reported through the
 * context, and ExecuteIdle can end a run at any point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.FrameGrabber;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Processing;
using norraRia.easyMarker.Transformation;
using norraRia.easyMarker.UI;

namespace norraRia.easyMarker
{
    /// <summary>
    /// The easyMarker module the main window gets from the ServiceLocator: it shows the camera,
    /// moves the machine to the markers around each object, takes the marker positions (found in
    /// the image or, in manual mode, accepted by the user) and reports the transformed objects.
    /// </summary>
    [Export(typeof(IeMModule))]
    public class eMModule : IeMModule, IFrameGrabberClient
    {
        /// <summary>
        /// Idle outside a run. Moving while the machine travels and settles. Recognizing once
        /// settled, until a marker is found and the next move starts.
        /// </summary>
        private enum RunState { Idle, Moving, Recognizing }

        private readonly ModuleContext _context;
        private readonly IFrameGrabber _frameGrabber;
        private readonly IMarkerRecognizer _recognizer;
        private readonly IEnumerable<Lazy<ICameraInterface>> _cameraInterfaces;
        private readonly IEnumerable<IObjectTransformator> _transformators;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. It only drives the settle wait in
        /// recognitionTimer_Tick.
        /// </summary>
        private readonly Timer _recognitionTimer = new Timer { Interval = 50 };
        private IeMMachine _machine;
        private ICameraInterface _camera;
        private bool _capturing;
        private VideoControl _videoControl;
        private CalibrationControl _calibrationControl;

        private RunState _state = RunState.Idle;
        /// <summary>
        /// Reset on every tick that sees the machine moving, so it holds the last time motion was
        /// seen (or the time the move was ordered).
        /// </summary>
        private DateTime _arrivedAt;
        private List<eMRecognizedObject> _runObjects;
        /// <summary>
        /// Holds the same marker instances as the objects' Markers lists. Writing
        /// RecognizedPosition through _runMarkers[_current] therefore also fills the objects.
        /// </summary>
        private List<eMRecognizedMarker> _runMarkers;
        private int _current;
        /// <summary>
        /// Added to every source position before moving. It is nonzero only when the run starts
        /// from the current machine position.
        /// </summary>
        private eMVector _shift;

        [ImportingConstructor]
        public eMModule(ModuleContext context, IFrameGrabber frameGrabber, IMarkerRecognizer recognizer,
            [ImportMany] IEnumerable<Lazy<ICameraInterface>> cameraInterfaces, [ImportMany] IEnumerable<IObjectTransformator> transformators)
        {
            _context = context;
            _frameGrabber = frameGrabber;
            _recognizer = recognizer;
            _cameraInterfaces = cameraInterfaces;
            _transformators = transformators;
            _recognitionTimer.Tick += recognitionTimer_Tick;
        }

        /// <summary>
        /// Subscribers are kept on the shared context rather than on the module.
        /// </summary>
        public event RecognitionHandler OnRecognized
        {
            add { _context.OnRecognized += value; }
            remove { _context.OnRecognized -= value; }
        }
        public event CameraImageUpdatedHandler OnCameraImageUpdated;
        public event SaveSettingsHandler SaveSettingsRequest;

        public bool IsCalibrated { get { return _context.IsCalibrationInfoPresent; } }
        public bool IsModuleActivated { get { return _context.IsKeyValid; } }
        public bool IsMarkerManualMode { get; set; }
        public bool HasCameraSet { get { return _camera != null; } }
        public Bitmap TargetBitmap { get; private set; }

        public IEnumerable<IeMCameraInterfaceInfo> GetAvailableCameraInterfaces()
        {
            return cameraInterfaces().Select(c => c.Info);
        }

        public void InitModule(eMModuleSettings settings)
        {
            _machine = settings.Machine;
            _context.Machine = settings.Machine;
            _context.BaseDirectory = settings.SettingsDirectory;
            _context.AvailableTransformators = _transformators.ToList();
            // FirstOrDefault yields null when no transformator carries the stored name.
            _context.SelectedTransformator = _context.AvailableTransformators.FirstOrDefault(x => x.Name == _context.SelectedTransformatorName);
            _context.LoadFromXmlSettingsOrFile(settings.Settings);
            // A null culture name falls back to the empty name, which GetCultureInfo resolves to
            // the invariant culture.
            _recognizer.SetCulture(CultureInfo.GetCultureInfo(settings.CultureName ?? ""));
            // Per the parameter names, 50, 30 and 10 are the default line threshold, minimum line
            // length and maximum line gap.
            _recognizer.LoadSettings(_context, settings.Settings ?? new List<XmlElement>(), 50, 30, 10);
            if (_camera == null)
            {
                // Takes the first interface whose Initialize returns true; interfaces after it are
                // not touched. Later calls keep an existing camera.
                _camera = cameraInterfaces().FirstOrDefault(c => c.Initialize());
            }
        }

        /// <summary>
        /// Validates the key file (or the trial) for this machine and stores the trial data.
        /// </summary>
        public bool SetMachineID(string machineID)
        {
            bool valid = _context.ValidateKey(machineID);
            // Settings are saved whether or not the key is valid.
            saveSettings();
            return valid;
        }

        public UserControl ShowRecognitionControl(eMRecognitionSettings settings)
        {
            return _recognizer.GetRecognizerControls(_context.RecognizerSettings);
        }

        public UserControl ShowCalibrationControl()
        {
            // A new control is made on each call. Its Apply callback marks the camera calibrated
            // and saves, and FrameGrabbed feeds it frames while this field is set.
            _calibrationControl = new CalibrationControl(_context, () => { _context.CameraCalibrated(); saveSettings(); });
            return _calibrationControl;
        }

        public UserControl ShowVideoControl()
        {
            // Created once and then reused, so the host always gets the same instance.
            if (_videoControl == null)
            {
                _videoControl = new VideoControl();
            }
            return _videoControl;
        }

        public void CurrentModuleControlHidden()
        {
            // Clearing the field stops FrameGrabbed from painting into a hidden calibration
            // control.
            _calibrationControl = null;
        }

        public void StartVideoCapture()
        {
            // Without a camera there is nothing to grab. The flag keeps a repeated start from
            // starting the grabber twice.
            if (_camera == null || _capturing)
                return;
            _frameGrabber.StartGrabbingFrames(this, _camera);
            _capturing = true;
        }

        public void StopVideoCapture()
        {
            _frameGrabber.StopGrabbingFrames();
            _capturing = false;
        }

        public void FrameGrabbed(CameraImage img)
        {
            TargetBitmap = img.BitmapImage;
            if (_videoControl != null) _videoControl.ShowFrame(img.BitmapImage);
            if (_calibrationControl != null) _calibrationControl.ShowFrame(img.BitmapImage);
            // The machine position is passed as the camera center, or zero before a machine is
            // set.
            if (OnCameraImageUpdated != null)
                OnCameraImageUpdated(new CameraImageUpdatedArgs { CameraCenterMM = _machine != null ? _machine.Position : eMVector.Zero });
            // Frames are always shown, but markers are searched only while a run is in the
            // Recognizing state and manual mode is off.
            if (_state == RunState.Recognizing && !IsMarkerManualMode)
                recognizeMarker(img);
        }

        /// <summary>
        /// Starts a run over the objects' markers; false when the module is not activated, there is
        /// nothing to do, or automatic recognition lacks a camera or calibration.
        /// </summary>
        public bool ExecuteRecognition(eMRecognitionSettings settings)
        {
            // Manual mode needs neither a camera nor calibration, because the user accepts the
            // positions.
            if (!IsModuleActivated || _machine == null || settings.Objects.Count == 0 || (!IsMarkerManualMode && !(IsCalibrated && HasCameraSet)))
                return false;
            _runObjects = new List<eMRecognizedObject>();
            _runMarkers = new List<eMRecognizedMarker>();
            for (int i = 0; i < settings.Objects.Count; i++)
            {
                // A missing Y distance counts as 0.
                var path = new PathObject(settings.Objects[i], _context.RecognizerSettings.MarkerDistanceFromObjectX, _context.RecognizerSettings.MarkerDistanceFromObjectY.GetValueOrDefault());
                // Markers of all objects go into one list in object order, so the run visits
                // object 0's markers, then object 1's, and so on.
                var markers = markerPositions(path).Select(p => new eMRecognizedMarker { SourcePosition = p }).ToList();
                _runObjects.Add(new eMRecognizedObject { ObjectIndex = i, InputObject = settings.Objects[i], Markers = markers });
                _runMarkers.AddRange(markers);
            }
            // Example: with the machine at (100, 50) and the first marker expected at (10, 10),
            // _shift is (90, 40), and every marker is sought at its source position plus (90, 40).
            _shift = settings.StartFromCurrentPosition ? _machine.Position - _runMarkers[0].SourcePosition : eMVector.Zero;
            _current = 0;
            if (!IsMarkerManualMode)
                StartVideoCapture();
            // The timer runs for the whole run; its handler acts only in the Moving state.
            _recognitionTimer.Start();
            goToCurrentMarker();
            return true;
        }

        public void ExecuteIdle(bool cancelObjectsRecognition)
        {
            // Taken before the state is reset, so a cancel on an idle module reports no
            // cancellation.
            bool wasRunning = _state != RunState.Idle;
            _state = RunState.Idle;
            _recognitionTimer.Stop();
            if (cancelObjectsRecognition && wasRunning)
                _context.ObjectsRecognitionCanceled();
        }

        public void AcceptCurrentPositionAsMarker()
        {
            // Works only during a run in manual mode. The machine's current position becomes the
            // found position of the current marker.
            if (_state != RunState.Idle && IsMarkerManualMode)
                markerFound(_machine.Position);
        }

        public eMVectorIdxList TransformObject(eMVectorIdxList inputObject, IList<eMRecognizedMarker> recognizedMarkers)
        {
            return _context.SelectedTransformator.Transform(inputObject, recognizedMarkers);
        }

        public void Dispose()
        {
            // Ends any run without reporting a cancellation and stops grabbing before the camera
            // and recognizer are disposed.
            ExecuteIdle(false);
            StopVideoCapture();
            if (_camera != null) _camera.Dispose();
            _camera = null;
            _recognizer.Dispose();
        }

        /// <summary>
        /// Camera interfaces whose driver loads and that describe themselves (Info not null).
        /// </summary>
        private IEnumerable<ICameraInterface> cameraInterfaces()
        {
            foreach (var cameraInterface in _cameraInterfaces)
            {
                ICameraInterface camera = null;
                try
                {
                    // Value creates the part on first access, so a part whose creation fails is
                    // caught here and skipped.
                    camera = cameraInterface.Value;
                }
                catch (CompositionException)
                {
                    // the camera's driver library cannot be loaded here: not offered
                }
                if (camera != null && camera.Info != null)
                    yield return camera;
            }
        }

        /// <summary>
        /// Marker positions around the object's extents, widened by the marker margins, starting at
        /// min X / min Y in the FindMarkerDirection; two markers sit on opposite corners.
        /// </summary>
        private IEnumerable<eMVector> markerPositions(PathObject path)
        {
            var points = path.OriginalObject.Points;
            // Each extent corner is pushed outward by the margins of its two sides; the bottom
            // margin lowers Y and the top margin raises it.
            var corners = new[]
            {
                new eMVector(points.MinXMinY.X - path.MarkerLeftMargin, points.MinXMinY.Y - path.MarkerBottomMargin),
                new eMVector(points.MaxXMinY.X + path.MarkerRightMargin, points.MaxXMinY.Y - path.MarkerBottomMargin),
                new eMVector(points.MaxXMaxY.X + path.MarkerRightMargin, points.MaxXMaxY.Y + path.MarkerTopMargin),
                new eMVector(points.MinXMaxY.X - path.MarkerLeftMargin, points.MinXMaxY.Y + path.MarkerTopMargin),
            };
            // Reversing elements 1 to 3 turns min/min, maxX/minY, max/max, minX/maxY into min/min,
            // minX/maxY, max/max, maxX/minY. Corners 0 and 2 stay in place.
            if (_context.FindMarkerDirection == FindMarkerDir.CW)
                Array.Reverse(corners, 1, 3);
            // With 2 markers, opposite corners 0 and 2 are used in either direction. Otherwise the
            // first MarkersCountForObject corners are used, at most four, so 3 gives corners 0, 1
            // and 2.
            return _context.MarkersCountForObject == 2 ? new[] { corners[0], corners[2] } : corners.Take(_context.MarkersCountForObject);
        }

        private void goToCurrentMarker()
        {
            var target = _runMarkers[_current].SourcePosition + _shift;
            // The state and time are set before GoTo. If the move fails, ExecuteIdle(true) then
            // sees a running state and reports the cancellation.
            _state = RunState.Moving;
            _arrivedAt = DateTime.Now;
            // Z is the camera height from CameraSettings.
            if (!_machine.GoTo(target.X, target.Y, _context.CameraSettings.CameraZ))
                ExecuteIdle(true);
        }

        /// <summary>
        /// Waits until the machine stands still for GoToPositionIntervalMS before images are used.
        /// </summary>
        private void recognitionTimer_Tick(object sender, EventArgs e)
        {
            if (_state != RunState.Moving)
                return;
            if (_machine.IsMoving)
            {
                // Any tick that sees motion restarts the wait, so the delay counts from the last
                // tick on which the machine was moving.
                _arrivedAt = DateTime.Now;
                return;
            }
            // Example: with GoToPositionIntervalMS at 500 and 50 ms ticks, about ten ticks with
            // the machine still pass before recognition starts.
            if ((DateTime.Now - _arrivedAt).TotalMilliseconds < _context.GoToPositionIntervalMS)
                return;
            // Called once per marker position, before any frame is used for that position.
            _recognizer.ResetMarkers();
            _state = RunState.Recognizing;
        }

        /// <summary>
        /// The first confident marker gives the position: its offset from the image center, in mm,
        /// added to the machine position (image rows grow downwards, machine Y upwards).
        /// </summary>
        private void recognizeMarker(CameraImage img)
        {
            var result = new MarkerRecognizerResult();
            var markers = _recognizer.RecognizeMarkers(_context.RecognizerSettings, img, ref result);
            // Only a marker that IsMarkerConfident accepts is used. When there is none, the frame
            // is dropped and the next frame tries again.
            var marker = markers == null ? null : markers.FirstOrDefault(_context.IsMarkerConfident);
            if (marker == null)
                return;
            // Example: in a 640x480 image, a marker at (400, 200) gives an offset of (80, 40)
            // pixels. At an mmPerPixel of 0.05 that is (4, 2), added to the machine position.
            var offset = new eMVector(marker.Center.X - img.RawImage.width / 2.0, img.RawImage.height / 2.0 - marker.Center.Y);
            markerFound(_machine.Position + offset * _context.mmPerPixel);
        }

        private void markerFound(eMVector position)
        {
            _runMarkers[_current].RecognizedPosition = position;
            // Pre-increment moves on to the next marker; when it reaches the count, the run ends.
            if (++_current < _runMarkers.Count)
            {
                goToCurrentMarker();
                return;
            }
            // Idle is set before transforming, so frames that arrive meanwhile no longer trigger
            // recognition, and no cancellation is reported.
            ExecuteIdle(false);
            foreach (var recognized in _runObjects)
                recognized.OutputObject = TransformObject(recognized.InputObject.Points, recognized.Markers);
            _context.ObjectsRecognized(_runObjects);
        }

        /// <summary>
        /// Stores the context (and the recognizer settings) and hands them to the host to keep.
        /// </summary>
        private void saveSettings()
        {
            XmlElement contextElement;
            _context.SaveToXmlElementOrFile(out contextElement);
            _context.SaveToFile();
            List<XmlElement> settings;
            _recognizer.SaveSettings(_context, out settings);
            // When the context returns no element, only the recognizer's elements go to the host;
            // otherwise the context element comes first.
            if (contextElement != null)
                settings.Insert(0, contextElement);
            if (SaveSettingsRequest != null)
                SaveSettingsRequest(new SaveSettingsArgs { Settings = settings });
        }
    }

    /// <summary>
    /// Reads and sets the module's enabled flag, kept in the shared module context.
    /// </summary>
    [Export(typeof(IeMStatusChecker))]
    public class eMStatusChecker : IeMStatusChecker
    {
        private readonly ModuleContext _context;

        [ImportingConstructor]
        public eMStatusChecker(ModuleContext context)
        {
            _context = context;
        }

        public bool IsModuleEnabled
        {
            get { return _context.IsEnabled; }
            set { _context.IsEnabled = value; }
        }

        public bool CheckIsModuleEnabled(List<XmlElement> settings)
        {
            // The update runs first. If it returns false, IsEnabled is not read and the result is
            // false.
            return _context.UpdateEnableStatus(settings) && _context.IsEnabled;
        }
    }
}
