/*
 * Small shared types: the marker contract used for confidence checks, a circle record, a raw image
 * buffer description, and the status that camera updates return.
 */
using System;
using System.Windows.Forms;
using norraRia.easyMarker.Interop;
using System.Drawing;

namespace norraRia.easyMarker.Processing
{
    public interface IImageSpaceMarker
    {
        eMVector Center { get; }
        Double Radius { get; }
        /// <summary>
        /// ModuleContext passes RecognizerSettings.MaxMarkerDataCount and compares the returned
        /// value with a required percent.
        /// </summary>
        int GetMarkerConfidentialityPercent(int maxMarkerDataCount);
        void Reset();
    }

    public struct CircleInfo
    {
        public Point Center;
        public int Radius;
    }
}

namespace norraRia.easyMarker
{
    public struct RawImageInfo
    {
        public int width;
        public int height;
        public int stride;
        public int channels;
        public IntPtr data;
    }

    public enum OperationStatus
    {
        Error = -1,
        Unsupported = 0,
        Success = 1,
    }
}
