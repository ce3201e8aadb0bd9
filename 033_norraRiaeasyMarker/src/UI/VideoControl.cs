/*
 * A control that fills its parent with a zooming picture box. ShowFrame puts the given bitmap into
 * the box and invalidates it so it repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Shows the frames the module grabs from the camera.
    /// </summary>
    public class VideoControl : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public VideoControl()
        {
            Dock = DockStyle.Fill;
            Controls.Add(_picture);
        }

        public void ShowFrame(Bitmap frame)
        {
            _picture.Image = frame;
            _picture.Invalidate();
        }
    }
}
