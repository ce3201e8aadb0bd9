/*
 * Declares what a marker recognizer must offer and what it reports. A recognizer is disposable,
 * loads and saves its settings as XML elements through a file-system context, supplies a settings
 * control, and returns the markers found in a camera image while filling a result with the circles
 * and lines it saw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.Model;

namespace norraRia.easyMarker.Processing
{
    /// <summary>
    /// Finds markers in camera images (exported by norraRia.easyMarker.Processing).
    /// </summary>
    public interface IMarkerRecognizer : IDisposable
    {
        /// <summary>
        /// The result is passed by ref, so an implementation may replace the caller's instance.
        /// eMModule passes a fresh one for each frame and uses only the returned markers.
        /// </summary>
        IEnumerable<IImageSpaceMarker> RecognizeMarkers(MarkerRecognizerSettings settings, CameraImage camImage, ref MarkerRecognizerResult result);
        void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap);
        bool SaveSettings(IFileSystemContext fsContext, out List<XmlElement> savedXmlSettings);
        UserControl GetRecognizerControls(MarkerRecognizerSettings settings);
        void ResetMarkers();
        void SetCulture(System.Globalization.CultureInfo culture);
    }

    /// <summary>
    /// Circles and lines found in the last recognized image.
    /// </summary>
    public class MarkerRecognizerResult
    {
        public IEnumerable<CircleInfo> Circles { get; set; }
        public IEnumerable<LineInfo> Lines { get; set; }
    }

    public struct LineInfo
    {
        public Point Start;
        public Point End;
    }
}
