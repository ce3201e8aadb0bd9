/*
 * Declares the contract each marker recognizer fulfils and the shapes that image processing
 * produces. ProcessImage takes a camera image and fills an ImageExtractedInformation.
 * ExecuteRecognition then receives that information together with the recognizer settings and a
 * marker list. LoadSettings and SaveSettings move the recognizer's settings to and from XML
 * elements through a file-system context.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using norraRia.easyMarker.Model;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
    /// <summary>
    /// Recognizes one kind of marker; MarkerRecognizer picks it by MarkerTypeInfo.TypeId.
    /// </summary>
    public interface IMarkerTypeRecognizer
    {
        IMarkerTypeInfo MarkerTypeInfo { get; }
        UserControl RecognizerControls { get; }
        /// <summary>
        /// Because extractedInformation is passed by ref, the implementation may replace the
        /// caller's object, not only fill it.
        /// </summary>
        Bitmap ProcessImage(CameraImage camImage, bool retrieveProcessedImage, ref ImageExtractedInformation extractedInformation);
        void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInformation);
        void LoadSettings(IFileSystemContext fsContext, List<XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap);
        /// <summary>
        /// The bool reports success, and the XML is handed back through savedXmlSettings.
        /// </summary>
        bool SaveSettings(IFileSystemContext fsContext, out XmlElement savedXmlSettings);
    }

    public interface IMarkerTypeInfo
    {
        int TypeId { get; }
    }

    /// <summary>
    /// Circles, lines and rectangles that image processing extracted; null where none were looked for.
    /// </summary>
    public class ImageExtractedInformation
    {
        public ExtractedCircle[] Circles { get; set; }
        public ExtractedLine[] Lines { get; set; }
        public ExtractedRect[] Rects { get; set; }
    }

    public struct ExtractedCircle
    {
        public int centerX, centerY, radius;
    }

    public struct ExtractedLine
    {
        public int x1, y1, x2, y2;
    }

    public struct ExtractedRect
    {
        /// <summary>
        /// The four corners, pt0 to pt3, as integer x/y pairs.
        /// </summary>
        public int pt0_x, pt0_y, pt1_x, pt1_y, pt2_x, pt2_y, pt3_x, pt3_y;
    }
}
