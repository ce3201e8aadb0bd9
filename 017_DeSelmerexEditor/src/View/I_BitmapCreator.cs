using System.Drawing;

namespace De.Selmerex.Editor.View
{
    /// <summary>
    /// Interface for objects that can create bitmap representations
    /// </summary>
    interface I_BitmapCreator
    {
        /// <summary>
        /// Draws the object onto the specified bitmap
        /// </summary>
        /// <param name="aBitmap">The bitmap to draw on</param>
        void Draw(Bitmap aBitmap);
    }
}
