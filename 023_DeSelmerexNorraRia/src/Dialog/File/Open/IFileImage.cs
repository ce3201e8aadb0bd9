/*
 * Gives any implementer a single read-only image for display.
 */
using System.Drawing;

namespace De.Selmerex.NorraRia.Dialog.File.Open
{
    interface IFileImage
    {
        Image Image { get; }
    }
}
