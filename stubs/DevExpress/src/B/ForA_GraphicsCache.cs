// Stand-in for DevExpress (not served by any registry): DevExpress.Utils.Drawing.GraphicsCache, written by the
// XtraTreeList side for CustomDrawNodeImagesEventArgs.Cache; only the members this program calls.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Draws on the Graphics of a paint event.</summary>
    public class GraphicsCache
    {
        readonly Graphics fGraphics;
        public GraphicsCache(Graphics graphics) { fGraphics = graphics; }
        public void DrawImage(Image image, Point location) => fGraphics.DrawImage(image, location);
    }
}
