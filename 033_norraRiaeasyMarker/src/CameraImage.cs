using System.Drawing;

namespace norraRia.easyMarker
{
    /// <summary>
    /// One frame of a camera interface: the raw pixel data and the bitmap made from it.
    /// </summary>
    public class CameraImage
    {
        public RawImageInfo RawImage { get; set; }
        public Bitmap BitmapImage { get; set; }
    }
}
